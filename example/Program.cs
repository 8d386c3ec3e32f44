// Does AutoCAD's part in loading the ribbon plug-in, through the stand-in in stubs/.
using System;
using Autodesk.Windows;
using LatsCAD_Ribbon_VC2010;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // as AutoCAD does when the DLL is loaded
            Ribbon ribbon = new Ribbon();
            ribbon.Initialize();

            // AutoCAD is idle: the plug-in builds its tab
            Autodesk.AutoCAD.ApplicationServices.Core.Application.RaiseIdle();

            // Read only after the idle event, because the plug-in builds its tab then and not in
            // Initialize.
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                Console.WriteLine(tab.Title);
                foreach (RibbonPanel panel in tab.Panels)
                {
                    Console.WriteLine("  " + panel.Source.Title);
                    foreach (RibbonItem item in panel.Source.Items)
                    {
                        RibbonRowPanel row = item as RibbonRowPanel;
                        // A row panel stands for the buttons it holds; any other item is taken as
                        // a button itself.
                        foreach (RibbonItem button in row == null ? new[] { item } : row.Items.ToArray())
                        {
                            Click((RibbonButton)button);
                        }
                    }
                }
            }
        }

        // as the ribbon does when the button is pressed
        private static void Click(RibbonButton button)
        {
            // Text may hold a line break for a two-line label; it is flattened here to keep one
            // line per button.
            Console.WriteLine("    " + button.Text.Replace('\n', ' '));
            button.CommandHandler.Execute(button);
        }
    }
}
