// Opens one of the point-cloud dialogs of Zennenex.LX.Plugin and does the host's part: it reads a
// point file and hands the points to the dialog.
//   DetectionDialogs glue|indentation|innerwall <file>
// The file holds one point "x y z" per line. For innerwall each ring is 4 x 2048 lines, the four
// sensors' 2048 points one after another (z = -9999 marks a missing point), rings in turn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zennenex.LX.Plugin.View;

namespace DetectionDialogs
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 2 || !new[] { "glue", "indentation", "innerwall" }.Contains(args[0]))
            {
                Console.Error.WriteLine("usage: DetectionDialogs glue|indentation|innerwall <file>");
                return 1;
            }
            double[] xyz = File.ReadLines(args[1])
                .SelectMany(l => l.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries).Take(3))
                .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();

            Form form;
            Action send;
            if (args[0] == "glue")
            {
                var glue = new GlueDetectionForm();
                send = () => glue.CloudPoints = xyz;
                form = glue;
            }
            else if (args[0] == "indentation")
            {
                var indentation = new IndentationDetectionForm();
                send = () => indentation.CloudPoints = xyz;
                form = indentation;
            }
            else
            {
                const int ringLength = 4 * 2048 * 3;
                List<double[]> rings = Enumerable.Range(0, xyz.Length / ringLength)
                    .Select(i => xyz.Skip(i * ringLength).Take(ringLength).ToArray()).ToList();
                var wall = new InnerWallinspectionForm { NumProfiles = rings.Count };
                send = () => wall.CirclePoints = rings;
                form = wall;
            }

            // Like a camera host, the points are sent again every 2 s: once the dialog's
            // calculate box is ticked, each sending is measured.
            var timer = new Timer { Interval = 2000 };
            timer.Tick += (s, e) => send();
            form.Shown += (s, e) =>
            {
                send();
                timer.Start();
            };
            Application.Run(form);
            return 0;
        }
    }
}
