// Stand-in for Android.Views and Android.Widget of Mono.Android: views keep their state, layouts
// are built from the app's Resources/layout files, and the device stand-in raises their events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using AndroidHost;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum Keycode
    {
        Space = 62,
        Enter = 66,
        Del = 67,
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3,
    }

    public class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Enabled = true;
        }

        public int Id { get; set; }
        public bool Enabled { get; set; }
        public ViewStates Visibility { get; set; }

        public event EventHandler Click;
        public event EventHandler<KeyEventArgs> KeyPress;

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        /// <summary>
        /// Runs the click handlers; false when there are none.
        /// </summary>
        public bool PerformClick()
        {
            if (Click == null)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Raises KeyPress for a key; true when a handler took it.
        /// </summary>
        internal bool DispatchKey(Keycode keyCode)
        {
            if (KeyPress == null)
                return false;
            var e = new KeyEventArgs(true, keyCode);
            KeyPress(this, e);
            return e.Handled;
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode)
            {
                Handled = handled;
                KeyCode = keyCode;
            }

            public bool Handled { get; set; }
            public Keycode KeyCode { get; private set; }
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context)
            : base(context)
        {
        }

        public int ChildCount
        {
            get { return children.Count; }
        }

        public View GetChildAt(int index)
        {
            return children[index];
        }

        public void AddView(View child)
        {
            children.Add(child);
        }

        internal override View FindViewTraversal(int id)
        {
            return base.FindViewTraversal(id) ?? children.Select(child => child.FindViewTraversal(id)).FirstOrDefault(found => found != null);
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Builds the views of Resources/layout/&lt;Name&gt;.axml: an element names the view class,
        /// android:id="@+id/x" gives Resource.Id.x and android:text a text view's text.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(XDocument.Load(Device.ResourceFile("layout", Device.ResourceName("Layout", resource))).Root);
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        View Build(XElement element)
        {
            string name = element.Name.LocalName;
            var type = typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
            // An element naming no known view class throws InvalidOperationException here, where
            // Android throws InflateException.
            if (type == null)
                throw new InvalidOperationException("Error inflating class " + name);
            var view = (View)Activator.CreateInstance(type, context);
            var id = element.Attribute(android + "id");
            if (id != null)
                view.Id = Device.ResourceId("Id", id.Value.Substring(id.Value.IndexOf('/') + 1));
            var text = element.Attribute(android + "text");
            if (text != null && view is Android.Widget.TextView)
                ((Android.Widget.TextView)view).Text = text.Value;
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(child));
            return view;
        }
    }

    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    sealed class DeviceWindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay
        {
            get { return new Display(); }
        }
    }

    public class Display : Java.Lang.Object
    {
        public SurfaceOrientation Rotation
        {
            get { return Device.Rotation; }
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public TextView(Context context)
            : base(context)
        {
        }

        string text = "";

        /// <summary>
        /// Never null, as on Android: "" until something is written.
        /// </summary>
        public string Text { get { return text; } set { text = value ?? ""; } }

        /// <summary>
        /// The text size in pixels, 0 until it is set.
        /// </summary>
        public float TextSize { get; private set; }

        public void SetText(string text, BufferType type)
        {
            Text = text;
        }

        /// <summary>
        /// The unit is ignored and the size is stored as given, so only ComplexUnitType.Px gives
        /// the Android result; Android converts other units to pixels before storing.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size)
        {
            TextSize = size;
        }

        public enum BufferType
        {
            Normal = 0,
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context)
            : base(context)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context)
            : base(context)
        {
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context)
            : base(context)
        {
        }

        public Drawable Drawable { get; private set; }

        public void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context)
            : base(context)
        {
        }

        public bool Indeterminate { get; set; }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context)
            : base(context)
        {
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context)
            : base(context)
        {
        }
    }

    public class AdapterView : ViewGroup
    {
        public AdapterView(Context context)
            : base(context)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null)
                return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }
    }

    /// <summary>
    /// Shows its adapter's rows, built by GetView(position, null, this) when the screen is drawn.
    /// </summary>
    public class ListView : AdapterView
    {
        public ListView(Context context)
            : base(context)
        {
        }

        public BaseAdapter Adapter { get; set; }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// The context and duration are ignored. Show adds "toast: " and the text to Device.Reports
        /// instead of showing a toast on screen for the short or long time.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            Device.Reports.Add("toast: " + text);
        }
    }
}
