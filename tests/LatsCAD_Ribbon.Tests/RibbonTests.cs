using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Autodesk.Windows;
using LatsCAD_Ribbon_VC2010;
using Xunit;

namespace LatsCAD_Ribbon.Tests
{
    // one class, so that its tests don't run in parallel: they read what the stand-in writes to standard output
    public class RibbonTests
    {
        /// <summary>
        /// Swaps Console.Out for a StringWriter and returns everything written while the action
        /// ran. The finally block puts the old writer back even if the action throws, so later
        /// tests still see the real console.
        /// </summary>
        private static string Output(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return writer.ToString();
        }

        [Theory]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_MainWindow), "_LATS_PANEMENU ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_SymbolWindow), "_LATS_PANESYM ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_BuildingBorder), "_LATS_BORDER ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_RiserEquipment), "_LATS_RISEREQ ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_RiserController), "_LATS_RISERCTRL ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_ProjectClose), "_LATS_PJTCLOSE ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_ProjectSaveAs), "_LATS_PJTSAVEAS ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_ExtractGERP), "_LATS_GERP ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_ExtractTMS), "_LATS_TMS ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_LatsPlot), "_LATS_PLOT ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_LatsManual), "_LATS_MANUAL ")]
        [InlineData(typeof(Ribbon.RibbonCommandHandler_DorlatraHomepage), "_LATS_WHISENHP ")]
        public void ButtonSendsItsLatsCommand(Type handlerType, string command)
        {
            ICommand handler = (ICommand)Activator.CreateInstance(handlerType);
            Assert.Equal(command + Environment.NewLine, Output(() => handler.Execute(new RibbonButton())));
        }

        [Fact]
        public void HandlerSendsNothingForWhatIsNotAButton()
        {
            ICommand handler = new Ribbon.RibbonCommandHandler_MainWindow();
            // An empty string means the handler wrote nothing, so it ignored a parameter that is
            // not a RibbonButton.
            Assert.Equal("", Output(() => handler.Execute(new RibbonCombo())));
        }

        [Fact]
        public void ChosenComboItemShowsAnAlert()
        {
            Ribbon ribbon = new Ribbon();
            Assert.Equal("Main\nMenu" + Environment.NewLine, Output(() => ribbon.pan3ribcombo.Current = new RibbonButton { Text = "Main\nMenu" }));
        }

        [Fact]
        public void EveryIconLoadsAsABitmap()
        {
            // NonPublic is needed because the resource properties are not public, and the filter
            // keeps only properties typed as Bitmap.
            PropertyInfo[] icons = typeof(Resource_main).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(icon => icon.PropertyType == typeof(Bitmap)).ToArray();
            // This pins the count of bitmap resources, so adding or removing an icon means
            // changing 13 here.
            Assert.Equal(13, icons.Length);
            Assert.All(icons, icon => Assert.IsType<Bitmap>(icon.GetValue(null)));
        }
    }
}
