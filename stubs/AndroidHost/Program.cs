// Stand-in for a phone: `mono AndroidHost.exe FileSearchExt.dll` starts the app's MainLauncher
// activity, prints the screen, then takes one command a line from standard input (see README.md)
// and prints the screen after each.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

using Android.App;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono AndroidHost.exe <app>.dll");
                return 2;
            }
            Console.Write(Start(Assembly.LoadFrom(Path.GetFullPath(args[0]))));
            string line;
            while ((line = Console.ReadLine()) != null)
                Console.Write(Execute(line));
            return 0;
        }

        /// <summary>
        /// Starts the app on the device and gives the first screen.
        /// </summary>
        public static string Start(Assembly app)
        {
            Device.Start(app);
            return Screen(new StringBuilder());
        }

        /// <summary>
        /// Runs one command and gives what it printed and the screen after it.
        /// </summary>
        public static string Execute(string line)
        {
            var output = new StringBuilder("> " + line + Environment.NewLine);
            string[] words = line.Split(new[] { ' ' }, 3);
            Device.Run(() =>
            {
                string printed = Command(words[0], words.Length > 1 ? words[1] : "", words.Length > 2 ? words[2] : "");
                if (printed != null)
                    output.AppendLine(printed);
            });
            return Screen(output);
        }

        static string Command(string name, string argument, string rest)
        {
            switch (name)
            {
                case "type":
                    return WithView(argument, view => { ((TextView)view).Text = rest; return null; });
                case "key":
                    var keyCode = (Keycode)Enum.Parse(typeof(Keycode), rest, true);
                    return WithView(argument, view => view.DispatchKey(keyCode) ? "key handled" : "key not handled");
                case "tap":
                    return WithView(argument, view => view.Enabled ? (view.PerformClick() ? null : argument + " has no click handler") : argument + " is disabled: tap ignored");
                case "item":
                    var list = Views(Device.Top == null ? null : Device.Top.Content).OfType<ListView>().FirstOrDefault();
                    int position = int.Parse(argument);
                    if (list == null || list.Adapter == null || position < 0 || position >= list.Adapter.Count)
                        return "no row " + argument + " on screen";
                    list.PerformItemClick(list.Adapter.GetView(position, null, list), position, list.Adapter.GetItemId(position));
                    return null;
                case "dialog":
                    string button = (argument + " " + rest).Trim();
                    return Device.Dialog != null && Device.Dialog.Press(button) ? null : "no dialog button " + button;
                case "launch":
                    // This clears the back stack and creates the main activity anew, whereas an
                    // Android launcher brings a running app's task back as it was.
                    Device.Launch();
                    return null;
                case "back":
                    Device.Back();
                    return null;
                case "network":
                    Device.NetworkOn = argument == "on";
                    return "network " + (Device.NetworkOn ? "on" : "off");
                case "display":
                    string[] size = (argument + " " + rest).Split(' ');
                    Device.SetDisplay(int.Parse(size[0]), int.Parse(size[1]), int.Parse(size[2]));
                    return null;
                case "rotate":
                    // Only Device.Rotation changes here, while Android by default destroys and
                    // recreates the top activity on a rotation.
                    Device.Rotation = (SurfaceOrientation)(int.Parse(argument) / 90);
                    return null;
                case "wait":
                    return Device.Wait(TimeSpan.FromSeconds(10)) ? null : "wait: still busy after 10 s";
                default:
                    return "unknown command " + name;
            }
        }

        /// <summary>
        /// Runs the action on the view of the top screen with that id (its name or its number).
        /// </summary>
        static string WithView(string id, Func<View, string> action)
        {
            int number;
            if (!int.TryParse(id, out number))
                number = Device.ResourceId("Id", id);
            var view = Device.Top == null ? null : Device.Top.FindViewById<View>(number);
            return view == null ? "no view " + id + " on screen" : action(view);
        }

        static System.Collections.Generic.IEnumerable<View> Views(View view)
        {
            if (view == null)
                yield break;
            yield return view;
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
                foreach (var child in Views(group.GetChildAt(i)))
                    yield return child;
        }

        static string Screen(StringBuilder output)
        {
            var top = Device.Top;
            if (top == null)
                output.AppendLine("--- no screen: the app has ended");
            else
            {
                output.AppendLine("--- " + top.Title + " (" + top.GetType().FullName + ")");
                Device.Run(() => { foreach (var view in Views(top.Content)) Describe(view, "  ", output); });
            }
            if (Device.Dialog != null)
                output.AppendLine("  dialog \"" + Device.Dialog.Title + "\": " + Device.Dialog.Message + " [" + string.Join("] [", Device.Dialog.Buttons.Select(b => b.Key)) + "]");
            foreach (string report in Device.Reports)
                output.AppendLine(report);
            Device.Reports.Clear();
            return output.ToString();
        }

        /// <summary>
        /// One line for a view with an id, and a list's rows indented beneath it.
        /// </summary>
        static void Describe(View view, string indent, StringBuilder output)
        {
            if (view.Id == 0)
                return;
            var line = new StringBuilder(indent + Device.ResourceName("Id", view.Id) + " " + view.GetType().Name);
            var text = view as TextView;
            if (text != null)
                line.Append(" \"" + text.Text + "\"");
            if (text != null && text.TextSize != 0)
                line.Append(" " + text.TextSize + "px");
            var image = view as ImageView;
            if (image != null && image.Drawable != null)
                line.Append(" [" + image.Drawable.Name + "]");
            var progress = view as ProgressBar;
            if (progress != null && progress.Indeterminate)
                line.Append(" indeterminate");
            if (!view.Enabled)
                line.Append(" disabled");
            if (view.Visibility == ViewStates.Gone)
                line.Append(" Gone");
            output.AppendLine(line.ToString());
            var list = view as ListView;
            for (int i = 0; list != null && list.Adapter != null && i < list.Adapter.Count; i++)
            {
                output.AppendLine(indent + "  row " + i + ":");
                foreach (var row in Views(list.Adapter.GetView(i, null, list)))
                    Describe(row, indent + "    ", output);
            }
        }
    }
}
