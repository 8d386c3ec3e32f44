// Stand-in for AutoCAD's AdWindows ribbon: only what the ribbon plug-in calls.
// It takes no WPF type: images and orientation are held as they are given.
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        /// <summary>
        /// The ribbon exists here from the start, whereas in AutoCAD ComponentManager.Ribbon can be
        /// null until the host has created its ribbon.
        /// </summary>
        public static RibbonControl Ribbon { get; } = new RibbonControl();
    }

    public class RibbonControl
    {
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
    }

    public class RibbonTab
    {
        public string Title { get; set; }
        public string Id { get; set; }
        public bool IsActive { get; set; }
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Title { get; set; }
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class RibbonItem
    {
    }

    public class RibbonRowPanel : RibbonItem
    {
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public enum RibbonItemSize
    {
        Standard,
        Large
    }

    public class RibbonButton : RibbonItem
    {
        public string Text { get; set; }
        public bool ShowText { get; set; }
        public bool ShowImage { get; set; }
        public object Image { get; set; }
        public object LargeImage { get; set; }
        public object Orientation { get; set; }
        public RibbonItemSize Size { get; set; }
        public ICommand CommandHandler { get; set; }
    }

    public class RibbonPropertyChangedEventArgs : EventArgs
    {
    }

    public class RibbonCombo : RibbonItem
    {
        private object current;

        public event EventHandler<RibbonPropertyChangedEventArgs> CurrentChanged;

        public object Current
        {
            get { return current; }
            set
            {
                current = value;
                CurrentChanged?.Invoke(this, new RibbonPropertyChangedEventArgs());
            }
        }
    }
}
