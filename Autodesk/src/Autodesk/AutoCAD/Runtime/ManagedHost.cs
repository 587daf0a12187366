/*
 * Constructing a ManagedHost creates and discards one object each from the base library, XML,
 * System.Drawing and WPF, in that order, so the runtime loads those assemblies up front.
 * ExceptionFilter only declares three hooks that a subclass supplies.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Drawing;

namespace Autodesk.AutoCAD.Runtime //Host
{
    public class ManagedHost
    {
        private void LoadSystem()
        {
            UriBuilder ubld = new UriBuilder();
        }

        private void LoadXml()
        {
            XmlNameTable nameTable = new NameTable();
        }

        private void LoadDrawing()
        {
            System.Drawing.Color color = Color.FromArgb(0);
        }

        private void LoadWPF()
        {
            // WPF controls must be created on an STA thread, so constructing a ManagedHost on any
            // other thread throws here.
            TextBlock widget = new TextBlock();
            widget.Text = "test";
            widget.Measure(new System.Windows.Size(double.MaxValue, double.MaxValue));
        }

        public ManagedHost()
        {
            LoadSystem();
            LoadXml();
            LoadDrawing();
            LoadWPF();
        }

        public void Entry()
        {
        }
    } 

    public abstract class ExceptionFilter
    {
        protected abstract bool Filter(System.Exception ex);

        protected abstract void Catcher(System.Exception ex);

        protected abstract void InvokeWorker();
    }
}
