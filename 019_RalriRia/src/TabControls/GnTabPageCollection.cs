namespace RalriRia.TabControls
{
    using System;
    using System.Collections;
    using System.ComponentModel;

    /// <devdoc>
    /// Collection object for holding Controls within TabControl
    /// </devdoc>
    public class GnTabPageCollection : IList {
        /// <summary>
        /// Cache of the index last found by IndexOfKey, checked first so repeated lookups of the
        /// same key skip the scan; -1 means nothing cached.
        /// </summary>
        private int lastAccessedIndex = -1;
        private GnTabControl owner;

        /// <devdoc>
        /// Constructs a TabCollection for a given TabControl
        /// </devdoc>
        public GnTabPageCollection(GnTabControl owner) {
            if (owner == null) {
                throw new ArgumentNullException("owner");
            }
            this.owner = owner;
        }

        /// <summary>
        /// The collection holds no list of its own: every read goes straight to owner.Controls, so
        /// its order and count are the control's child order and count.
        /// </summary>
        public virtual GnTabPage this[int index] {
            get {
                // Yields null rather than throwing when the child at that index is not a
                // GnTabPage; an index outside 0..Count-1 throws from Controls.
                return owner.Controls[index] as GnTabPage;
            }
        }

        /// <summary>
        /// A null or empty key, or a name that matches no page, returns null instead of throwing.
        /// </summary>
        public virtual GnTabPage this[string key] {
            get {
                if (string.IsNullOrEmpty(key)) {
                    return null;
                }
                int index = IndexOfKey(key);
                if (IsValidIndex(index)) {
                    return this[index];
                }
                return null;
            }
        }

        /// <devdoc>
        /// Specifies the number of TabPages currently in the TabControlCollection.
        /// </devdoc>
        [Browsable(false)]
        public int Count {
            get {
                return owner.Controls.Count;
            }
        }

        object ICollection.SyncRoot {
            get {
                return this;
            }
        }

        bool ICollection.IsSynchronized {
            get {
                return false;
            }
        }

        /// <devdoc>
        /// Determines if the TabControlCollection is read-only.
        /// </devdoc>
        public bool IsReadOnly {
            get {
                return false;
            }
        }
        

        public bool IsFixedSize {
            get {
                return false;
            }
        }

        /// <summary>
        /// The setter removes the page at index and inserts the new value there, so Count is
        /// unchanged after it.
        /// </summary>
        object IList.this[int index] {
            get {
                return this[index];
            }

            set {
                RemoveAt(index);
                Insert(index, value);
            }
        }
        
        
        /// <devdoc>
        /// Adds a TabPage to the collection.
        /// </devdoc>
        public void Add(GnTabPage value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }
            owner.Controls.Add(value);
        }

        public void Add(string text) {
            GnTabPage page = new GnTabPage();
            page.Text = text;
            this.Add(page);
        }

        public void Add(string key, string text) {
            GnTabPage page = new GnTabPage();
            page.Name = key;
            page.Text = text;
            this.Add(page);
        }

        public void Add(string key, string text, int imageIndex) {
            GnTabPage page = new GnTabPage();
            page.Name = key;
            page.Text = text;
            page.ImageIndex = imageIndex;
            this.Add(page);
        }

        public void Add(string key, string text, string imageKey) {
            GnTabPage page = new GnTabPage();
            page.Name = key;
            page.Text = text;
            page.ImageKey = imageKey;
            this.Add(page);
        }

        /// <devdoc>
        /// Adds an array of TabPages to the collection.
        /// </devdoc>
        public void AddRange(GnTabPage[] pages) {
            if (pages == null) {
                throw new ArgumentNullException("pages");
            }
            foreach (GnTabPage page in pages) {
                Add(page);
            }
        }

        /// <devdoc>
        /// Specifies whether the collection contains the supplied TabPage.
        /// </devdoc>
        public bool Contains(GnTabPage page) {
            if (page == null) {
                throw new ArgumentNullException("value");
            }
            return IndexOf(page) != -1;
        }

        /// <devdoc>
        /// Specifies whether the collection contains a TabPage with the supplied name.
        /// </devdoc>
        public virtual bool ContainsKey(string key) {
            return IsValidIndex(IndexOfKey(key));
        }


        /// <devdoc>
        /// Specifies the index of a given TabPage
        /// </devdoc>
        public int IndexOf(GnTabPage page) {
            if (page == null) {
                throw new ArgumentNullException("value");
            }
            for (int index = 0; index < Count; ++index) {
                if (this[index] == page) {
                    return index;
                }
            }
            return -1;
        }

        /// <devdoc>
        ///     Returns the index of the first occurrence of a tabpage in the array with
        ///     an Name property equal to the value of the parameter key.
        /// </devdoc>
        public virtual int IndexOfKey(string key) {
            // We do not support null and empty string as valid keys.
            if (string.IsNullOrEmpty(key)) {
                return -1;
            }

            // Search for the key in our collection
            int index = lastAccessedIndex;
            // The cached index is checked for range first, because pages may have been removed
            // since it was stored.
            if (IsValidIndex(index) && string.Compare(this[index].Name, key, true/*ignoreCase*/) == 0) {
                return index;
            }
            // Names are compared ignoring case, so "Datos" and "datos" find the same page; with
            // duplicate names the first in child order wins.
            for (int c = 0; c < Count; c++) {
                if (string.Compare(this[c].Name, key, true/*ignoreCase*/) == 0) {
                    lastAccessedIndex = c;
                    return c;
                }
            }

            lastAccessedIndex = -1;
            return -1;
        }

        /// <devdoc>
        /// Inserts a TabPage at a given index
        /// </devdoc>
        public void Insert(int index, GnTabPage tabPage) {
            // Add appends at the end and SetChildIndex then moves the page, so index 0 places it
            // first.
            owner.Controls.Add(tabPage);
            owner.Controls.SetChildIndex(tabPage, index);
        }

        public void Insert(int index, string text) {
            GnTabPage page = new GnTabPage();
            page.Text = text;
            this.Insert(index, page);
        }

        public void Insert(int index, string key, string text) {
            GnTabPage page = new GnTabPage();
            page.Name = key;
            page.Text = text;
            this.Insert(index, page);
        }

        /// <summary>
        /// ImageIndex is set only after the page is in the control, while the Add overloads set it
        /// beforehand.
        /// </summary>
        public void Insert(int index, string key, string text, int imageIndex) {
            GnTabPage page = new GnTabPage();
            page.Name = key;
            page.Text = text;
            this.Insert(index, page);
            page.ImageIndex = imageIndex;
        }

        /// <summary>
        /// As with the overload above, ImageKey is set after the page has joined the control.
        /// </summary>
        public void Insert(int index, string key, string text, string imageKey) {
            GnTabPage page = new GnTabPage();
            page.Name = key;
            page.Text = text;
            this.Insert(index, page);
            page.ImageKey = imageKey;
        }

        private bool IsValidIndex(int index) {
            return ((index >= 0) && (index < Count));
        }

        /// <devdoc>
        /// Removes all TabPages from the collection.
        /// </devdoc>
        public virtual void Clear() {
            owner.Controls.Clear();
        }
        
        /// <summary>
        /// Copies Count pages from the owner's page array into dest from position index; an empty
        /// collection copies nothing.
        /// </summary>
        void ICollection.CopyTo(Array dest, int index) {
            if (Count > 0) {
                Array.Copy(owner.GetTabPages(), 0, dest, index, Count);
            }
        }

        /// <devdoc>
        /// Pulls out the enumerator out of the the TabPages property
        /// </devdoc>
        public IEnumerator GetEnumerator() {
            // A null page array from the owner yields an empty enumerator instead of null.
            GnTabPage[] pages = owner.GetTabPages();
            if (pages != null) {
                return pages.GetEnumerator();
            }
            else {
                return new GnTabPage[0].GetEnumerator();
            }
        }

        /// <devdoc>
        /// Removes a given TabPage from the collection
        /// </devdoc>
        public void Remove(GnTabPage value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }
            owner.Controls.Remove(value);
        }

        /// <devdoc>
        /// Removes a TabPage from the collection at a given index.
        /// </devdoc>
        public void RemoveAt(int index) {
            owner.Controls.RemoveAt(index);
        }

        /// <devdoc>
        /// Removes a tabPage with the given name.
        /// </devdoc>
        public virtual void RemoveByKey(string key) {
            // A key that matches no page does nothing, without throwing.
            int index = IndexOfKey(key);
            if (IsValidIndex(index)) {
                RemoveAt(index);
            }
        }

        /// <summary>
        /// The IList overloads cast to GnTabPage, so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public int Add(object value) {
            owner.Controls.Add(((GnTabPage)(value)));
            return owner.Controls.IndexOf(((GnTabPage)(value)));
        }

        public bool Contains(object value) {
            return owner.Controls.IndexOf(((GnTabPage)(value))) >= 0;
        }

        public int IndexOf(object value) {
            return owner.Controls.IndexOf(((GnTabPage)(value)));
        }

        public void Insert(int index, object value) {
            owner.Controls.Add(((GnTabPage)(value)));
            owner.Controls.SetChildIndex(((GnTabPage)(value)), index);
        }

        public void Remove(object value) {
            owner.Controls.Remove(((GnTabPage)(value)));
        }
        
    }

}
