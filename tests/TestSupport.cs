using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Timer = System.Windows.Forms.Timer;

namespace Zennenex.Tests
{
    /// <summary>What the tests share: the simulated cameras, their features, and a form's private members.</summary>
    internal static class TestSupport
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Discovers the simulated cameras and opens the one at the index.</summary>
        internal static LXCamera OpenCamera(int index = 0)
        {
            var found = new DeviceDiscovery();
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, LXCamera.DiscoverDevices(ref found));
            var cam = new LXCamera();
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, LXCamera.OpenDevice(ref cam, index, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR));
            return cam;
        }

        internal static CameraDataCarrier OpenCarrier(int index = 0)
        {
            var carrier = new CameraDataCarrier();
            carrier.OpenCamera(OpenCamera(index));
            return carrier;
        }

        internal static LXParameterBase Feature(LXCamera cam, string name)
        {
            LXFeature feature;
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.GetFeatureInfo(name, out feature));
            return feature.Parameter;
        }

        internal static void Set(LXCamera cam, string name, object value)
        {
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, Feature(cam, name).SetParameterValue(value));
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        internal static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Private).SetValue(owner, value);
        }

        /// <summary>Calls the private method whose parameters take the arguments (a null one as object).</summary>
        internal static object Call(object owner, string method, params object[] args)
        {
            Type[] types = args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray();
            return owner.GetType().GetMethod(method, Private, null, types, null).Invoke(owner, args);
        }

        /// <summary>Calls a private event handler as its event would.</summary>
        internal static void Invoke(object owner, string handler, EventArgs e = null)
        {
            Call(owner, handler, null, e ?? EventArgs.Empty);
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        internal static void Pump(Func<bool> until, double seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !until() && DateTime.Now < end; Thread.Sleep(5))
            {
                Application.DoEvents();
            }
        }

        /// <summary>The messages logged at error level while the action runs.</summary>
        internal static List<string> ErrorsLogged(Action action)
        {
            var errors = new List<string>();
            EventHandler<LogEventArgs> onLog = (s, e) => { if (e.Level == LogLevel.Error) lock (errors) errors.Add(e.Message); };
            LogManager.Instance.LogAdded += onLog;
            action();
            LogManager.Instance.LogAdded -= onLog;
            return errors;
        }
    }

    /// <summary>Answers the modal dialogs a handler opens while it runs.</summary>
    internal static class ModalDialogs
    {
        /// <summary>
        /// As a user would: a file dialog gets the path typed into its name box (a folder dialog
        /// keeps the folder it opened at) and is accepted; any other dialog (a message box) is closed.
        /// </summary>
        public static void Answer(string path, Action handler)
        {
            While(handler, form =>
            {
                if (!form.GetType().FullName.EndsWith("CommonDialog+DialogForm"))
                {
                    form.Close();
                    return;
                }
                ComboBox name = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name != null)
                {
                    name.Text = path;
                }
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        /// <summary>Answers every message box with its default button (Yes, OK).</summary>
        public static void Accept(Action handler)
        {
            While(handler, form => ((Button)form.AcceptButton).PerformClick());
        }

        /// <summary>How many message boxes the handler opened; each is closed.</summary>
        public static int Count(Action handler)
        {
            var seen = new HashSet<Form>();
            While(handler, form => { seen.Add(form); form.Close(); });
            return seen.Count;
        }

        static void While(Action handler, Action<Form> answer)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(answer);
                timer.Start();
                handler();
            }
        }
    }
}
