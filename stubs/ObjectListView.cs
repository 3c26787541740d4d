// Stand-in for the ObjectListView library (namespace BrightIdeasSoftware), which no registry serves.
// A ListView that keeps the model objects it is given and fills each row's cells from its
// columns' AspectGetter. Only the members that this project calls.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public AspectGetterDelegate? AspectGetter { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        private readonly List<object> objects = new List<object>();

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        public bool CellEditUseWholeCell { get; set; }

        public IList ObjectsList => objects;

        public object? SelectedObject => SelectedItems.Count == 0 ? null : SelectedItems[0].Tag;

        public void AddObject(object model) => AddObjects(new[] { model });

        public void AddObjects(ICollection models)
        {
            foreach (var model in models)
            {
                objects.Add(model);
                var item = new ListViewItem { Tag = model };
                Items.Add(item);
                FillItem(item);
            }
        }

        /// <summary>
        /// Unlike ObjectListView, which ignores a model it does not hold, the First call in
        /// FindItem throws InvalidOperationException here when the model is absent. RefreshObject
        /// behaves the same way.
        /// </summary>
        public void RemoveObject(object model)
        {
            objects.Remove(model);
            Items.Remove(FindItem(model));
        }

        public void RefreshObject(object model) => FillItem(FindItem(model));

        public void ClearObjects()
        {
            objects.Clear();
            Items.Clear();
        }

        public void BeginInit() { }

        public void EndInit() { }

        private ListViewItem FindItem(object model) => Items.Cast<ListViewItem>().First(x => x.Tag == model);

        private void FillItem(ListViewItem item)
        {
            // A column with no AspectGetter shows "" here. ObjectListView would fall back to the
            // column's AspectName.
            var cells = Columns.Cast<ColumnHeader>().Select(x => (x as OLVColumn)?.AspectGetter?.Invoke(item.Tag)?.ToString() ?? "").ToArray();
            item.SubItems.Clear();
            item.Text = cells.FirstOrDefault() ?? "";
            for (var i = 1; i < cells.Length; i++) item.SubItems.Add(cells[i]);
        }
    }
}
