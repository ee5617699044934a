// Stand-in for DevExpress: the editors (date editor, splitter) and the repository items that grid
// columns use to show lookup names and progress, built on plain Windows Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SplitterControl : Splitter
    {
    }

    /// <summary>
    /// An editor of a nullable date: the check box clears and sets the date. EditValue is null or a DateTime.
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        private object _Reported;

        public DateEdit()
        {
            ShowCheckBox = true;
            Checked = false;
            Format = DateTimePickerFormat.Short;
            // A cleared date reaches the bound property as null, not as DBNull.
            DataBindings.CollectionChanged += (sender, e) =>
            {
                Binding binding = e.Element as Binding;
                if (binding != null) binding.DataSourceNullValue = null;
            };
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        [Bindable(true)]
        public object EditValue
        {
            get { return Checked ? (object)Value : null; }
            set
            {
                if (value is DateTime)
                {
                    Value = (DateTime)value;
                    Checked = true;
                }
                else
                {
                    Checked = false;
                }
                OnEdited();
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Raises EditValueChanged when EditValue differs from the one last reported.
        /// </summary>
        private void OnEdited()
        {
            object value = EditValue;
            if (Equals(value, _Reported)) return;
            _Reported = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            OnEdited();
        }

        // Mono's picker raises no ValueChanged when its check box is clicked or toggled by a key.
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            OnEdited();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            OnEdited();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();

        /// <summary>
        /// The text that a grid cell shows for the value.
        /// </summary>
        public virtual string GetDisplayText(object value)
        {
            return Convert.ToString(value);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItem VistaTimeProperties { get; } = new RepositoryItem();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }

        public override string GetDisplayText(object value)
        {
            return value + "%";
        }
    }

    /// <summary>
    /// Shows the DisplayMember of the DataSource row whose ValueMember equals the value.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public ItemCollection<LookUpColumnInfo> Columns { get; } = new ItemCollection<LookUpColumnInfo>();

        public override string GetDisplayText(object value)
        {
            IEnumerable rows = DataSource as IEnumerable;
            if (rows != null)
            {
                foreach (object row in rows)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                    if (Equals(properties[ValueMember].GetValue(row), value))
                        return Convert.ToString(properties[DisplayMember].GetValue(row));
                }
            }
            return "";
        }
    }

    public class RepositoryItemCollection : ItemCollection<RepositoryItem>
    {
    }
}
