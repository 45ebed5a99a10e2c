// Stand-in for the phone that runs the app: its back stack of activities, its screen, network and
// display, its UI thread's queue, and what it shows beside the activities (dialog, toasts, opened
// URIs, log lines). The device program (AndroidHost) drives it with commands.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;

namespace AndroidHost
{
    public static class Device
    {
        static readonly List<Activity> stack = new List<Activity>();
        static UiThread uiThread;

        public static Assembly App { get; private set; }
        public static bool NetworkOn { get; set; }
        public static DisplayMetrics Metrics { get; private set; }
        public static SurfaceOrientation Rotation { get; set; }

        /// <summary>
        /// Toasts, opened URIs, log lines and crashes since the screen was last printed.
        /// </summary>
        public static List<string> Reports { get; private set; }

        internal static AlertDialog Dialog { get; set; }

        static string AppDirectory
        {
            get { return Path.GetDirectoryName(App.Location); }
        }

        public static Activity Top
        {
            get { return stack.LastOrDefault(); }
        }

        /// <summary>
        /// Boots the phone with the app: loads the assemblies beside it, registers their Java type
        /// mappings and launches the app.
        /// </summary>
        public static void Start(Assembly app)
        {
            App = app;
            Reports = new List<string>();
            NetworkOn = true;
            SetDisplay(480, 800, 240);
            Rotation = SurfaceOrientation.Rotation0;

            foreach (string file in Directory.GetFiles(AppDirectory, "*.dll"))
            {
                string name = AssemblyName.GetAssemblyName(file).Name;
                if (!AppDomain.CurrentDomain.GetAssemblies().Any(loaded => loaded.GetName().Name == name))
                    Assembly.LoadFrom(file);
            }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var registrations = assembly.GetType("Java.Interop.__TypeRegistrations");
                if (registrations != null)
                    registrations.GetMethod("RegisterPackages").Invoke(null, null);
            }

            Launch();
        }

        /// <summary>
        /// Starts the app anew from its MainLauncher activity, as the launcher does, on this thread
        /// as the UI thread; the device keeps its network and display.
        /// </summary>
        public static void Launch()
        {
            EndApp();
            var main = App.GetTypes().First(type => Attribute(type) != null && Attribute(type).MainLauncher);
            Run(() => StartActivity(new Intent(null, main)));
        }

        static void EndApp()
        {
            stack.Clear();
            Dialog = null;
            uiThread = new UiThread();
            SynchronizationContext.SetSynchronizationContext(uiThread);
        }

        public static void SetDisplay(int width, int height, int dpi)
        {
            Metrics = new DisplayMetrics { WidthPixels = width, HeightPixels = height, Xdpi = dpi, Ydpi = dpi };
        }

        static ActivityAttribute Attribute(Type type)
        {
            return (ActivityAttribute)System.Attribute.GetCustomAttribute(type, typeof(ActivityAttribute));
        }

        /// <summary>
        /// Runs the app's code; an exception that escapes it is the app's crash, which ends it.
        /// </summary>
        public static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Reports.Add("the app crashed: " + e.GetType().FullName + ": " + e.Message);
                EndApp();
            }
        }

        /// <summary>
        /// An ActionView intent with a URI leaves the app; another pauses the top one, creates its
        /// activity and shows it on top, dropping the one below when that has NoHistory.
        /// </summary>
        internal static void StartActivity(Intent intent)
        {
            if (intent.Action == Intent.ActionView && intent.Data != null)
            {
                Reports.Add("opened " + intent.Data);
                return;
            }
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            var attribute = Attribute(intent.Component);
            activity.Title = attribute == null ? null : attribute.Label;
            if (Top != null)
                Top.OnPause();
            if (Top != null && Attribute(Top.GetType()) != null && Attribute(Top.GetType()).NoHistory)
                stack.Remove(Top);
            stack.Add(activity);
            activity.OnCreate(null);
            if (Top == activity)
                activity.OnResume();
        }

        /// <summary>
        /// Back closes the open dialog, else pauses and closes the top screen, and resumes the one
        /// below.
        /// </summary>
        public static void Back()
        {
            if (Dialog != null)
            {
                Dialog = null;
                return;
            }
            if (Top == null)
                return;
            Top.OnPause();
            stack.Remove(Top);
            if (Top != null)
                Top.OnResume();
        }

        /// <summary>
        /// Runs what was posted to the UI thread until no started async operation is left, for at
        /// most the timeout; false when it ran out.
        /// </summary>
        public static bool Wait(TimeSpan timeout)
        {
            return uiThread.RunUntilIdle(DateTime.UtcNow + timeout);
        }

        /// <summary>
        /// The name of the app's resource of the given kind (Layout, Drawable, Id) with that value.
        /// </summary>
        public static string ResourceName(string kind, int id)
        {
            var field = ResourceKind(kind).GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetValue(null) == id);
            if (field == null)
                throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            return field.Name;
        }

        public static int ResourceId(string kind, string name)
        {
            var field = ResourceKind(kind).GetField(name);
            if (field == null)
                throw new Resources.NotFoundException("No " + kind + " resource " + name);
            return (int)field.GetValue(null);
        }

        static Type ResourceKind(string kind)
        {
            return App.GetTypes().First(type => type.Name == kind && type.DeclaringType != null && type.DeclaringType.Name == "Resource");
        }

        /// <summary>
        /// The file Resources/folder/name.* beside the app; a missing one throws, as on Android.
        /// </summary>
        internal static string ResourceFile(string folder, string name)
        {
            string directory = Path.Combine(AppDirectory, "Resources", folder);
            string file = Directory.Exists(directory) ? Directory.GetFiles(directory, name + ".*").FirstOrDefault() : null;
            if (file == null)
                throw new Resources.NotFoundException("Resource " + folder + "/" + name + " is missing");
            return file;
        }

        /// <summary>
        /// The UI thread's SynchronizationContext: posts wait in a queue that the device runs.
        /// </summary>
        sealed class UiThread : SynchronizationContext
        {
            readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
            int started;

            public override void Post(SendOrPostCallback d, object state)
            {
                queue.Add(() => d(state));
            }

            public override void OperationStarted()
            {
                Interlocked.Increment(ref started);
            }

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref started);
            }

            public bool RunUntilIdle(DateTime deadline)
            {
                while (true)
                {
                    Action next;
                    while (queue.TryTake(out next))
                        Run(next);
                    if (Volatile.Read(ref started) == 0 && queue.Count == 0)
                        return true;
                    if (DateTime.UtcNow >= deadline)
                        return false;
                    if (queue.TryTake(out next, 50))
                        Run(next);
                }
            }
        }
    }
}
