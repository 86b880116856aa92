/*
 * Fills a DeviceInf with fixed sample text and shows it in a PropertyGrid that fills a window,
 * running the message loop until the window closes.
 */
using System;
using System.Windows.Forms;

namespace TweakWM6 {
    static class Example {
        [STAThread]
        static void Main() {
            DeviceInf device = new DeviceInf();
            device.Name = "Pocket PC";
            device.IpAdress = "192.168.0.10";
            device.OsVersion = "5.2";
            device.Platform = "PocketPC";
            // The getter appends a percent sign, so the grid shows 42%.
            device.PercentageUsed = "42";
            device.Total = "64 MB";
            device.PowerACLine = "Offline";
            // Milliseconds as text; the tests expect this to read back as 1h30m.
            device.PowerTimeRemaining = "5400000";
            device.ProcessorType = "ARM";
            device.Resolution = "240x320";
            PropertyGrid grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            grid.SelectedObject = device;
            Form form = new Form();
            form.Text = "Device";
            form.Height = 480;
            form.Controls.Add(grid);
            Application.Run(form);
        }
    }
}
