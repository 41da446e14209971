// Stand-in for the DevExpress WinForms controls (not served by any registry here): the shared
// enums and appearance settings that the designers set. Appearance values are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>The collections of the controls: a list that tells its owner what is added and cleared.</summary>
    public class OwnedCollection<T> : IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();
        private readonly Action<T> added;
        private readonly Action<List<T>> cleared;

        internal OwnedCollection(Action<T> added = null, Action<List<T>> cleared = null)
        {
            this.added = added;
            this.cleared = cleared;
        }

        public int Count => items.Count;

        public T this[int index] => items[index];

        public int IndexOf(T item) => items.IndexOf(item);

        public void Add(T item)
        {
            items.Add(item);
            added?.Invoke(item);
        }

        public void AddRange(IEnumerable<T> newItems)
        {
            foreach (var item in newItems)
                Add(item);
        }

        public void Clear()
        {
            var old = new List<T>(items);
            items.Clear();
            cleared?.Invoke(old);
        }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public enum DefaultBoolean { Default, True, False }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap, WholeWord }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public int FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; the program's SVG art is not shipped, so nothing draws it.</summary>
    public class SvgImage
    {
    }
}
