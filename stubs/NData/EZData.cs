// Stand-in for NData (EZData): bindable contexts, properties holding their value, collections with selection.
using System;
using System.Collections.Generic;

namespace EZData
{
    public class Context { }

    public class Property<T>
    {
        private T _value;
        public T GetValue() { return _value; }
        /// <summary>
        /// In this stub SetValue only stores the value, whereas NData's Property also notifies the
        /// bindings attached to it.
        /// </summary>
        public void SetValue(T value) { _value = value; }
    }

    public class Collection<T> where T : Context
    {
        private readonly List<T> _items = new List<T>();
        private readonly bool _autoSelect;
        public Collection(bool autoSelect) { _autoSelect = autoSelect; }

        public int Count { get { return _items.Count; } }
        public int SelectedIndex { get; private set; } = -1;

        public T GetItem(int index) { return index >= 0 && index < _items.Count ? _items[index] : null; }

        public void Add(T item)
        {
            _items.Add(item);
            if (_autoSelect && SelectedIndex < 0) SelectItem(_items.Count - 1);
        }

        public void Remove(int index)
        {
            if (index < 0 || index >= _items.Count) return;
            _items.RemoveAt(index);
            if (index == SelectedIndex) SelectItem(_autoSelect ? Math.Min(index, _items.Count - 1) : -1);
            else if (index < SelectedIndex) SelectedIndex--;
        }

        public void Clear()
        {
            _items.Clear();
            SelectItem(-1);
        }

        public void SelectItem(int index)
        {
            SelectedIndex = index >= 0 && index < _items.Count ? index : -1;
        }
    }
}
