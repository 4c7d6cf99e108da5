using System;
using System.Windows.Forms;
using PanelControls;

namespace PanelOptionsExample
{
    /// <summary>
    /// The caller's part: a window with a PanelOptions and a "Calibrate" check box that sets its
    /// OperMode; on close it prints ModeSetting and StepSize.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "PanelOptions";
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel layout = new FlowLayoutPanel();
            layout.FlowDirection = FlowDirection.TopDown;
            layout.AutoSize = true;
            PanelOptions options = new PanelOptions();
            CheckBox calibrate = new CheckBox();
            calibrate.Text = "Calibrate";
            calibrate.CheckedChanged += delegate
            {
                options.OperMode = calibrate.Checked ? PanelOptions.OperationalMode.Calibrate : PanelOptions.OperationalMode.Operational;
            };
            layout.Controls.Add(options);
            layout.Controls.Add(calibrate);
            form.Controls.Add(layout);
            Application.Run(form);
            Console.WriteLine("{0} {1}", options.ModeSetting, options.StepSize);
        }
    }
}
