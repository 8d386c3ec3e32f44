using System;
using System.Collections.Generic;

using System.Windows.Input;
using Microsoft.Win32;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Geometry;
using LatsCAD_Ribbon;
using AcAp = Autodesk.AutoCAD.ApplicationServices;

namespace LatsCAD_Ribbon_VC2010
{
    /// <summary>
    /// This AutoCAD extension application builds one ribbon tab with five panels. Each button's
    /// CommandHandler queues a LATS command string into the active document.
    /// </summary>
    public class Ribbon : IExtensionApplication
    {
        /// <summary>
        /// AutoCAD calls Initialize when the assembly is loaded. This one only hooks Idle and
        /// builds nothing yet.
        /// </summary>
        public void Initialize()
        {
            // Ribbon creation is put off until the application is idle, not done during
            // Initialize. This is because ComponentManager.Ribbon can be null while the assembly
            // is loading, and CreateBDCRibbonMenu checks for that.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.Idle += new System.EventHandler(this.Application_Idle);
        }

        private void Application_Idle(Object sender, System.EventArgs e)
        {
            CreateBDCRibbonMenu();
            // Unsubscribing with a newly created delegate works because delegate equality compares
            // target and method, not the delegate instance. Because the handler removes itself, it
            // runs on the first Idle after load and never again.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.Idle -= new System.EventHandler(this.Application_Idle);
        }

        public void Terminate()
        {
        }

        public RibbonCombo pan1ribcombo1 = new RibbonCombo();
        public RibbonCombo pan3ribcombo = new RibbonCombo();

        public Ribbon()
        {
            // The constructor attaches the selection handler to pan3ribcombo, so that handler is
            // active from the moment the Ribbon object exists.
            pan3ribcombo.CurrentChanged += new EventHandler<RibbonPropertyChangedEventArgs>(pan3ribcombo_CurrentChanged);
        }

        private void pan3ribcombo_CurrentChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // The current item of the combo is read as a RibbonButton, and its Text is what the
            // alert shows.
            RibbonButton button = pan3ribcombo.Current as RibbonButton;
            Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(button.Text);
        }

        // create the Windows Media Imaging bitmap of a button
        public RibbonButton CreateButton(string sText, System.Drawing.Bitmap bmpImage, RibbonItemSize rsItemSize, System.Windows.Controls.Orientation otTextAlign)
        {
            // This builds a button that shows both its text and its image. Text alignment and size
            // come from the caller.
            RibbonButton rbbtItem = new RibbonButton();
            rbbtItem.Text = sText;
            rbbtItem.ShowText = true;
            rbbtItem.ShowImage = true;
            // getBitmap is called twice, so Image and LargeImage are two separate BitmapImage
            // objects made from the same System.Drawing bitmap.
            rbbtItem.Image = Images.getBitmap(bmpImage);
            rbbtItem.LargeImage = Images.getBitmap(bmpImage);
            rbbtItem.Orientation = otTextAlign;
            rbbtItem.Size = rsItemSize;
            return rbbtItem;
        }

        /// <summary>
        /// This is registered as the LATS_RIBBONMENU command so the tab can be rebuilt by hand. The
        /// Idle handler calls the same method once at load. The duplicate check below makes
        /// repeated calls harmless.
        /// </summary>
        [CommandMethod("LATS_RIBBONMENU")]
        public void CreateBDCRibbonMenu()
        {
            RibbonControl ribControl = ComponentManager.Ribbon;
            // ComponentManager.Ribbon is null when no ribbon exists. In that case the method
            // returns without building anything.
            if (ribControl == null) return;

            // to prevent multiple occurence of creating the menues...
            for (int i = 0; i < ribControl.Tabs.Count; i++)
            {
                // This Id must stay identical to the one assigned to tab1 below. When a tab with
                // it already exists, the whole method does nothing, so running LATS_RIBBONMENU
                // again never adds a second tab.
                if (ribControl.Tabs[i].Id == "GALRALIO_LATSCAD")
                {
                    return;
                }
            }

            // long rangePanel - Main/Symbol Menu
            RibbonTab tab1 = new RibbonTab();
            tab1.Title = "GALRALIO LATSCAD";
            tab1.Id = "GALRALIO_LATSCAD";
            ribControl.Tabs.Add(tab1);

            // A RibbonPanel shows what its RibbonPanelSource holds. Title and Items are set on the
            // source, and the panel itself is only added to the tab.
            RibbonPanelSource RpsPanel1 = new RibbonPanelSource();
            RpsPanel1.Title = "Panel Menu";
            RibbonPanel panel1 = new RibbonPanel();
            panel1.Source = RpsPanel1;
            tab1.Panels.Add(panel1);

            // The "\n" puts the label on two lines, which fits under the large image of a vertical
            // button. Every button here uses RibbonItemSize.Large with Vertical orientation.
            RibbonButton ribButton1 = CreateButton("Main\nMenu", Resource_main.MainMenu, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton1.CommandHandler = new RibbonCommandHandler_MainWindow();
            RpsPanel1.Items.Add(ribButton1);

            RibbonButton ribButton2 = CreateButton("Symbol\nMenu", Resource_main.SymbolMenu, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton2.CommandHandler = new RibbonCommandHandler_SymbolWindow();
            RpsPanel1.Items.Add(ribButton2);

            // long rangePanel - Project Manage
            RibbonPanelSource RpsPanel2 = new RibbonPanelSource();
            RpsPanel2.Title = "Project Manage";
            RibbonPanel panel2 = new RibbonPanel();
            panel2.Source = RpsPanel2;
            tab1.Panels.Add(panel2);

            // The buttons of this panel go into a RibbonRowPanel, and the row panel, not each
            // button, is added to the panel source's Items.
            RibbonRowPanel rrpanel1 = new RibbonRowPanel();
            RibbonButton ribButton21 = CreateButton("Project\nClose", Resource_main.ProjectClose, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);            
            ribButton21.CommandHandler = new RibbonCommandHandler_ProjectClose();
            rrpanel1.Items.Add(ribButton21);

            RibbonButton ribButton22 = CreateButton("Project\nSaveAs", Resource_main.ProjectSaveAs, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton22.CommandHandler = new RibbonCommandHandler_ProjectSaveAs();
            rrpanel1.Items.Add(ribButton22);

            RpsPanel2.Items.Add(rrpanel1);

            // long rangePanel - Riser Diagram
            RibbonPanelSource RpsPanel3 = new RibbonPanelSource();
            RpsPanel3.Title = "Riser Diagram";
            RibbonPanel panel3 = new RibbonPanel();
            panel3.Source = RpsPanel3;
            tab1.Panels.Add(panel3);

            RibbonRowPanel rrpanel2 = new RibbonRowPanel();
            RibbonButton ribButton31 = CreateButton("Building\nBorder", Resource_main.BuildingBorder, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton31.CommandHandler = new RibbonCommandHandler_BuildingBorder();
            rrpanel2.Items.Add(ribButton31);

            RibbonButton ribButton32 = CreateButton("Equipments\nPlace", Resource_main.RiserEquipment, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton32.CommandHandler = new RibbonCommandHandler_RiserEquipment();
            rrpanel2.Items.Add(ribButton32);

            RibbonButton ribButton33 = CreateButton("Controllers\nPlace", Resource_main.RiserController, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton33.CommandHandler = new RibbonCommandHandler_RiserController();
            rrpanel2.Items.Add(ribButton33);

            RpsPanel3.Items.Add(rrpanel2);
            
            // long rangePanel - Data Extraction
            RibbonPanelSource RpsPanel4 = new RibbonPanelSource();
            RpsPanel4.Title = "Data Extraction";
            RibbonPanel panel4 = new RibbonPanel();
            panel4.Source = RpsPanel4;
            tab1.Panels.Add(panel4);

            RibbonRowPanel rrpanel3 = new RibbonRowPanel();
            RibbonButton ribButton41 = CreateButton("GERP\nExtract", Resource_main.ExtractGERP, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton41.CommandHandler = new RibbonCommandHandler_ExtractGERP();
            rrpanel3.Items.Add(ribButton41);
            RpsPanel4.Items.Add(rrpanel3);

            // long rangePanel - Help
            RibbonPanelSource RpsPanel5 = new RibbonPanelSource();
            RpsPanel5.Title = "Help";
            RibbonPanel panel5 = new RibbonPanel();
            panel5.Source = RpsPanel5;
            tab1.Panels.Add(panel5);

            RibbonRowPanel rrpanel4 = new RibbonRowPanel();
            RibbonButton ribButton51 = CreateButton("LATSCAD\nManual", Resource_main.LatsMenual, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton51.CommandHandler = new RibbonCommandHandler_LatsManual();
            rrpanel4.Items.Add(ribButton51);

            RibbonButton ribButton52 = CreateButton("System\nInformation", Resource_main.LatsHomepage, RibbonItemSize.Large, System.Windows.Controls.Orientation.Vertical);
            ribButton52.CommandHandler = new RibbonCommandHandler_DorlatraHomepage();
            rrpanel4.Items.Add(ribButton52);

            RpsPanel5.Items.Add(rrpanel4);
            
            // Setting IsActive selects the new tab, so it is the one shown after it has been
            // built.
            tab1.IsActive = true;
        }

        /// <summary>
        /// This ICommand handler queues _LATS_PANEMENU. CanExecute always returns true, so the
        /// button is always enabled.
        /// </summary>
        public class RibbonCommandHandler_MainWindow : ICommand
        {
            /// <summary>
            /// This field holds the CanExecuteChanged subscribers. The event accessors below update
            /// it by atomic swaps, not by taking a lock.
            /// </summary>
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        // Delegate.Combine with a null ehOld returns value itself, so the first
                        // subscriber becomes the whole invocation list.
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        // CompareExchange stores ehNew only if ehHandler still holds ehOld, and
                        // always returns what the field held before the call. That returned value
                        // becomes ehOld for the loop test and for any further pass. The loop stops
                        // once the value read back already equals the list just built, so a pass
                        // that succeeds is followed by one more pass that confirms it.
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        // Same loop as in add, but using Delegate.Remove. If value is not in the
                        // list, Remove returns the list unchanged, so ehNew equals ehOld and the
                        // loop ends after one pass without altering the field. Removing from a
                        // null list also ends at once with null.
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                // The command string is sent to the document that is active at the moment of the
                // click, not to a document fixed when the ribbon was built.
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                // The command is queued only when the parameter is a RibbonButton. A null or any
                // other parameter makes Execute do nothing.
                if (parameter is RibbonButton)
                {
                    // The leading underscore calls the command by its global, non-localized name.
                    // The trailing space acts as Enter, which ends the command input. The
                    // arguments are activate false, wrapUpInactiveDoc false, and echoCommand true,
                    // so the command is shown on the command line.
                    activeDocument.SendStringToExecute("_LATS_PANEMENU ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_PANESYM when the button is clicked. CanExecute always
        /// returns true.
        /// </summary>
        public class RibbonCommandHandler_SymbolWindow : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_PANESYM ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_BORDER when the button is clicked. CanExecute always
        /// returns true.
        /// </summary>
        public class RibbonCommandHandler_BuildingBorder : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_BORDER ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_RISEREQ without echoing it. CanExecute always returns
        /// true.
        /// </summary>
        public class RibbonCommandHandler_RiserEquipment : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    // This is the only handler that passes echoCommand false. _LATS_RISEREQ runs
                    // without being echoed to the command line.
                    activeDocument.SendStringToExecute("_LATS_RISEREQ ", false, false, false);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_RISERCTRL when the button is clicked. CanExecute
        /// always returns true.
        /// </summary>
        public class RibbonCommandHandler_RiserController : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_RISERCTRL ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_PJTCLOSE when the button is clicked. CanExecute
        /// always returns true.
        /// </summary>
        public class RibbonCommandHandler_ProjectClose : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_PJTCLOSE ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_PJTSAVEAS when the button is clicked. CanExecute
        /// always returns true.
        /// </summary>
        public class RibbonCommandHandler_ProjectSaveAs : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_PJTSAVEAS ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_GERP when the button is clicked. CanExecute always
        /// returns true.
        /// </summary>
        public class RibbonCommandHandler_ExtractGERP : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_GERP ", false, false, true);
                }
            }
        }

        public class RibbonCommandHandler_ExtractTMS : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_TMS ", false, false, true);
                }
            }
        }

        public class RibbonCommandHandler_LatsPlot : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_PLOT ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_MANUAL when the button is clicked. CanExecute always
        /// returns true.
        /// </summary>
        public class RibbonCommandHandler_LatsManual : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_MANUAL ", false, false, true);
                }
            }
        }

        /// <summary>
        /// This ICommand handler queues _LATS_WHISENHP and is attached to the "System Information"
        /// button. CanExecute always returns true.
        /// </summary>
        public class RibbonCommandHandler_DorlatraHomepage : ICommand
        {
            EventHandler ehHandler;

            public bool CanExecute(object parameter) { return true; }

            // Summary:
            //     Occurs when changes occur that affect whether or not the command should execute.
            public event EventHandler CanExecuteChanged
            {
                add
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Combine(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
                remove
                {
                    EventHandler ehOld, ehNew;
                    ehOld = this.ehHandler;
                    do
                    {
                        ehNew = (EventHandler)System.Delegate.Remove(ehOld, value);
                        ehOld = System.Threading.Interlocked.CompareExchange(ref ehHandler, ehNew, ehOld);
                    }
                    while (ehNew != ehOld);
                }
            }

            // Summary:
            //     Defines the method that is called when the command is invoked.
            //
            // Parameters:
            //   parameter:
            //     Data used by the command.  If the command does not require data to be passed,
            //     this object can be set to null.
            public void Execute(object parameter)
            {
                AcAp.Document activeDocument = AcAp.Application.DocumentManager.MdiActiveDocument;
                if (parameter is RibbonButton)
                {
                    activeDocument.SendStringToExecute("_LATS_WHISENHP ", false, false, true);
                }
            }
        }

        public class Images
        {
            /// <summary>
            /// Converts a System.Drawing bitmap into a WPF BitmapImage that can be used as a ribbon
            /// image. Each call creates a new MemoryStream and a new BitmapImage.
            /// </summary>
            public static BitmapImage getBitmap(System.Drawing.Bitmap image)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // The GDI+ bitmap is re-encoded as PNG so that WPF can decode it, and PNG keeps
                // any alpha transparency in the source image.
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                BitmapImage bi = new BitmapImage();
                // StreamSource must be set between BeginInit and EndInit, because BitmapImage
                // applies its source only when initialisation ends.
                bi.BeginInit();
                bi.StreamSource = ms;
                bi.EndInit();
                return bi;
            }
        }
    }
}
