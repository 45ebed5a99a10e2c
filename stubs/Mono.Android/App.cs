// Stand-in for Android.App and Android.Content of Mono.Android: activities run on the device
// stand-in (AndroidHost.Device), which keeps their back stack and shows their dialogs.
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidHost;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
    }

    public class Activity : Context
    {
        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Intent Intent { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// The view tree that SetContentView built, null before.
        /// </summary>
        internal View Content { get; private set; }

        public LayoutInflater LayoutInflater
        {
            get { return new LayoutInflater(this); }
        }

        public IWindowManager WindowManager
        {
            get { return new DeviceWindowManager(); }
        }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        public void SetContentView(int layoutResID)
        {
            Content = LayoutInflater.Inflate(layoutResID, null, false);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Content == null ? null : Content.FindViewById<T>(id);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public void StartActivity(Intent intent)
        {
            // The new activity is created, and resumed if it stays on top, before this call
            // returns; Android starts it only after the caller hands control back.
            Device.StartActivity(intent);
        }
    }

    public class AlertDialog : Java.Lang.Object
    {
        internal readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

        internal string Title { get; private set; }
        internal string Message { get; private set; }

        public class Builder
        {
            public Builder(Context context)
            {
            }

            public AlertDialog Create()
            {
                return new AlertDialog();
            }
        }

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetMessage(string message)
        {
            Message = message;
        }

        /// <summary>
        /// Each call adds another button with Which -1 minus its position, so a second call gets
        /// -2. On Android this overload always sets the positive button (-1), and a second call
        /// replaces it.
        /// </summary>
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            Buttons.Add(new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler));
        }

        public void Show()
        {
            Device.Dialog = this;
        }

        /// <summary>
        /// Closes the dialog and runs the button's handler; false when it has no such button.
        /// </summary>
        internal bool Press(string text)
        {
            int which = Buttons.FindIndex(button => button.Key == text);
            if (which < 0)
                return false;
            Device.Dialog = null;
            Buttons[which].Value(this, new DialogClickEventArgs(-1 - which));
            return true;
        }
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Resources Resources
        {
            // Every context gives the shared Resources.System here, unlike Android, where
            // Resources.System holds only system resources.
            get { return Resources.System; }
        }

        public Java.Lang.Object GetSystemService(string name)
        {
            // Any name but connectivity gives null here, while Android also returns its other
            // system services.
            return name == ConnectivityService ? new ConnectivityManager() : null;
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }

        /// <summary>
        /// The activity class that the intent starts.
        /// </summary>
        internal Type Component { get; private set; }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, string[] value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            object value;
            return extras.TryGetValue(name, out value) ? value as string : null;
        }

        public string[] GetStringArrayExtra(string name)
        {
            object value;
            return extras.TryGetValue(name, out value) ? value as string[] : null;
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; private set; }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static readonly Resources system = new Resources();

        /// <summary>
        /// The device's resources; the app's resources are read from its Resources folder.
        /// </summary>
        public static Resources System
        {
            get { return system; }
        }

        public Android.Util.DisplayMetrics DisplayMetrics
        {
            get { return Device.Metrics; }
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            string name = Device.ResourceName("Drawable", id);
            Device.ResourceFile("drawable", name);
            return new Android.Graphics.Drawables.Drawable(name);
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message)
                : base(message)
            {
            }
        }
    }
}
