using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DalroRel.Interfaces.Process;
using DalroRel.Interfaces.Screen;
using DalroRel.Model.Container;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// The shared base of the screens: shows the fields of a model object as labelled inputs
    /// (lookup codes as drop-downs), writes the changed ones back on Save, and lists rows for
    /// selection. Each screen adds only the members of its interface.
    /// </summary>
    public class BaseScreen : UserControl, IScreen, IContainerControl
    {
        private const string DATE_FORMAT = "dd/MM/yyyy";

        private class Field
        {
            public int Model;
            public PropertyInfo Prop;
            public Control Input;
            public string Shown;
        }

        /// <summary>
        /// One entry of a drop-down: the code written back and the text shown.
        /// </summary>
        private class Choice
        {
            public string Code;
            public string Text;

            public Choice(object item)
            {
                Code = Str(Member(item, "Item1", "Key", "Code", "Id"));
                Text = Str(Member(item, "Item2", "Value", "Description", "Name"));
                if (Code.Length == 0 && Text.Length == 0) Code = Text = Str(item);
            }

            public override string ToString()
            {
                return Text.Length > 0 ? Text : Code;
            }
        }

        private IWorkItem m_workItem;
        private TableLayoutPanel m_fields = new TableLayoutPanel();
        private FlowLayoutPanel m_buttons = new FlowLayoutPanel();
        private ListView m_list = new ListView();
        private List<Field> m_inputs = new List<Field>();
        private IDictionary<string, IList<Choice>> m_lookups = new Dictionary<string, IList<Choice>>();
        private PropertyInfo m_checkProp;
        private bool m_editable = true;
        private bool m_focusing;

        /// <summary>
        /// Raised after a button of the screen ran its work, so the window shows what it changed.
        /// </summary>
        public event EventHandler ScreenAction;

        public BaseScreen()
        {
            Dock = DockStyle.Fill;
            AutoScroll = true;
            m_fields.ColumnCount = 2;
            m_fields.AutoSize = true;
            m_fields.Dock = DockStyle.Top;
            m_buttons.AutoSize = true;
            m_buttons.Dock = DockStyle.Top;
            m_list.View = View.Details;
            m_list.FullRowSelect = true;
            m_list.HideSelection = false;
            m_list.Dock = DockStyle.Fill;
            m_list.Visible = false;
            m_list.ItemChecked += delegate(object sender, ItemCheckedEventArgs e) { WriteCheck(e.Item); };
            Controls.Add(m_list);
            Controls.Add(m_buttons);
            Controls.Add(m_fields);
        }

        #region IScreen

        public IWorkItem WorkItem
        {
            get { return m_workItem; }
            set { m_workItem = value; }
        }

        public virtual void LoadControlConfig() { }

        public virtual void LoadScreenStatic() { }

        public virtual void LoadScreenDynamic() { }

        public virtual void UnLoad() { }

        public virtual void SaveControlConfig() { }

        #endregion

        #region Focus

        /// <summary>
        /// Off while a control takes focus: Mono's ScrollControlIntoView, run then, measures a field
        /// in the fields' table as if it sat on the screen and scrolls the screen away, past its
        /// end. The screen brings the field into view itself.
        /// </summary>
        public override bool AutoScroll
        {
            get { return base.AutoScroll && !m_focusing; }
            set { base.AutoScroll = value; }
        }

        Control IContainerControl.ActiveControl
        {
            get { return ActiveControl; }
            set
            {
                m_focusing = true;
                try
                {
                    ActiveControl = value;
                }
                finally
                {
                    m_focusing = false;
                }
                if (value == null || value.Parent != m_fields) return;
                int top = m_fields.Top + value.Top, below = top + value.Height - ClientSize.Height;
                if (top < 0 || below > 0) AutoScrollPosition = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y + (top < 0 ? top : below));
            }
        }

        bool IContainerControl.ActivateControl(Control active)
        {
            return active.Focus();
        }

        #endregion

        /// <summary>
        /// Whether the shown fields take input.
        /// </summary>
        protected bool Editable
        {
            get { return m_editable; }
            set
            {
                m_editable = value;
                foreach (Field input in m_inputs) input.Input.Enabled = value && IsWritable(input.Prop);
            }
        }

        #region Fields

        /// <summary>
        /// Shows the value fields (plain values and DataItems) of the given objects, one after the
        /// other; a field with a lookup is a drop-down of its codes.
        /// </summary>
        protected void Show(params object[] models)
        {
            m_fields.SuspendLayout();
            m_fields.Controls.Clear();
            m_inputs.Clear();
            for (int i = 0; i < models.Length; i++)
            {
                if (models[i] == null) continue;
                foreach (PropertyInfo prop in ValueProperties(models[i].GetType()))
                {
                    Field field = new Field();
                    field.Model = i;
                    field.Prop = prop;
                    field.Shown = Text(prop, models[i]);
                    field.Input = CreateInput(prop, field.Shown);
                    field.Input.Name = prop.Name;
                    field.Input.Enabled = m_editable && IsWritable(prop);
                    m_inputs.Add(field);
                    Label label = new Label();
                    label.Text = Spaced(prop.Name);
                    label.AutoSize = true;
                    m_fields.Controls.Add(label);
                    m_fields.Controls.Add(field.Input);
                }
            }
            m_fields.ResumeLayout();
        }

        /// <summary>
        /// Writes the fields changed since Show into the given objects (in the order given to Show).
        /// </summary>
        protected void Save(params object[] models)
        {
            foreach (Field field in m_inputs)
            {
                string text = InputText(field.Input);
                if (text == field.Shown || field.Model >= models.Length || models[field.Model] == null) continue;
                if (!field.Input.Enabled) continue;
                Write(models[field.Model], field.Prop, text);
            }
        }

        /// <summary>
        /// Makes the field of this name a drop-down of the given items (DataPair, KeyValuePair,
        /// or objects with Code and Description).
        /// </summary>
        protected void Lookup(string property, IEnumerable items)
        {
            IList<Choice> choices = new List<Choice>();
            if (items != null)
            {
                foreach (object item in items) choices.Add(new Choice(item));
            }
            m_lookups[property] = choices;
        }

        /// <summary>
        /// Makes the shown drop-down of this name offer the given items (a drop-down that follows
        /// another's choice); its choice stays where they still offer it.
        /// </summary>
        protected void Relookup(string property, IEnumerable items)
        {
            Lookup(property, items);
            foreach (Field field in m_inputs)
            {
                if (field.Prop.Name == property && field.Input is ComboBox) Fill((ComboBox)field.Input, m_lookups[property], InputText(field.Input));
            }
        }

        /// <summary>
        /// Takes every "XList" of a lookup-data object as the drop-down of the field "XCode".
        /// </summary>
        protected void Lookups(object lookupData)
        {
            if (lookupData == null) return;
            foreach (PropertyInfo prop in lookupData.GetType().GetProperties())
            {
                if (!prop.Name.EndsWith("List") || !typeof(IEnumerable).IsAssignableFrom(prop.PropertyType)) continue;
                Lookup(prop.Name.Substring(0, prop.Name.Length - 4) + "Code", (IEnumerable)prop.GetValue(lookupData, null));
            }
        }

        /// <summary>
        /// Adds a button to the screen that runs the given work.
        /// </summary>
        protected void Button(string text, MethodInvoker click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += delegate
            {
                click();
                Changed();
            };
            m_buttons.Controls.Add(button);
        }

        /// <summary>
        /// Tells the window that work the screen started changed the process (its errors, or
        /// another screen to show).
        /// </summary>
        protected void Changed()
        {
            if (ScreenAction != null) ScreenAction(this, EventArgs.Empty);
        }

        private Control CreateInput(PropertyInfo prop, string text)
        {
            IList<Choice> choices;
            if (m_lookups.TryGetValue(prop.Name, out choices))
            {
                ComboBox combo = new ComboBox();
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.Width = 250;
                Fill(combo, choices, text);
                return combo;
            }
            if (ValueType(prop.PropertyType) == typeof(bool))
            {
                CheckBox check = new CheckBox();
                check.Checked = text == bool.TrueString;
                return check;
            }
            TextBox box = new TextBox();
            box.Width = 250;
            box.Text = text;
            if (prop.Name == "Password") box.PasswordChar = '*';
            return box;
        }

        private static void Fill(ComboBox combo, IList<Choice> choices, string text)
        {
            combo.Items.Clear();
            combo.Items.Add(new Choice(""));
            foreach (Choice choice in choices)
            {
                combo.Items.Add(choice);
                if (choice.Code == text) combo.SelectedItem = choice;
            }
            if (combo.SelectedIndex < 0) combo.SelectedIndex = 0;
        }

        /// <summary>
        /// The code chosen in a drop-down, the state of a check box, else the text typed.
        /// </summary>
        protected static string InputText(Control input)
        {
            if (input is ComboBox) return ((Choice)((ComboBox)input).SelectedItem).Code;
            if (input is CheckBox) return ((CheckBox)input).Checked.ToString();
            return input.Text;
        }

        #endregion

        #region List

        protected ListView List
        {
            get { return m_list; }
        }

        /// <summary>
        /// Lists the rows, one column per value field of the row type.
        /// </summary>
        protected void ShowList(IEnumerable rows)
        {
            ShowList(rows, null);
        }

        /// <summary>
        /// Lists the rows; the bool field checkProperty is the row's check box, written back when
        /// ticked.
        /// </summary>
        protected void ShowList(IEnumerable rows, string checkProperty)
        {
            m_list.BeginUpdate();
            m_list.Items.Clear();
            m_list.Columns.Clear();
            m_list.Visible = true;
            m_checkProp = null;
            m_list.CheckBoxes = checkProperty != null;
            IList<PropertyInfo> columns = null;
            if (rows != null)
            {
                foreach (object row in rows)
                {
                    if (columns == null) columns = Columns(row.GetType(), checkProperty);
                    ListViewItem item = new ListViewItem(columns.Count > 0 ? Text(columns[0], row) : Str(row));
                    for (int i = 1; i < columns.Count; i++) item.SubItems.Add(Text(columns[i], row));
                    item.Tag = row;
                    if (m_checkProp != null) item.Checked = Str(m_checkProp.GetValue(row, null)) == bool.TrueString;
                    m_list.Items.Add(item);
                }
            }
            if (columns == null && rows != null) Columns(ElementType(rows.GetType()), checkProperty);
            m_list.EndUpdate();
        }

        /// <summary>
        /// The row selected in the list, or null.
        /// </summary>
        protected T Selected<T>() where T : class
        {
            return m_list.SelectedItems.Count > 0 ? m_list.SelectedItems[0].Tag as T : null;
        }

        /// <summary>
        /// The rows selected: where the check box is the row's Selected flag, the rows flagged;
        /// else the rows highlighted.
        /// </summary>
        protected IList<T> SelectedAll<T>() where T : class
        {
            IList<T> selected = new List<T>();
            foreach (ListViewItem item in m_list.Items)
            {
                if (m_checkProp != null && m_checkProp.Name == "Selected" ? item.Checked : item.Selected) selected.Add((T)item.Tag);
            }
            return selected;
        }

        /// <summary>
        /// Each row's key field with its check box.
        /// </summary>
        protected IDictionary<string, bool> CheckedMap(string keyProperty)
        {
            IDictionary<string, bool> map = new Dictionary<string, bool>();
            foreach (ListViewItem item in m_list.Items)
            {
                map[Str(item.Tag.GetType().GetProperty(keyProperty).GetValue(item.Tag, null))] = item.Checked;
            }
            return map;
        }

        protected void RemoveSelected()
        {
            foreach (ListViewItem item in m_list.SelectedItems) m_list.Items.Remove(item);
        }

        private IList<PropertyInfo> Columns(Type rowType, string checkProperty)
        {
            IList<PropertyInfo> columns = new List<PropertyInfo>();
            if (rowType == null) return columns;
            foreach (PropertyInfo prop in ValueProperties(rowType))
            {
                if (prop.Name == checkProperty)
                {
                    m_checkProp = prop;
                    continue;
                }
                columns.Add(prop);
                m_list.Columns.Add(Spaced(prop.Name), 110);
            }
            return columns;
        }

        private void WriteCheck(ListViewItem item)
        {
            if (m_checkProp != null && item.Tag != null && IsWritable(m_checkProp))
            {
                Write(item.Tag, m_checkProp, item.Checked.ToString());
            }
        }

        private static Type ElementType(Type listType)
        {
            foreach (Type type in listType.GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)) return type.GetGenericArguments()[0];
            }
            return null;
        }

        #endregion

        #region Values

        /// <summary>
        /// The readable properties holding one plain value, bare or in a DataItem.
        /// </summary>
        private static IList<PropertyInfo> ValueProperties(Type type)
        {
            IList<PropertyInfo> props = new List<PropertyInfo>();
            foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || prop.GetIndexParameters().Length > 0) continue;
                Type valueType = ValueType(prop.PropertyType);
                valueType = Nullable.GetUnderlyingType(valueType) ?? valueType;
                if (valueType.IsPrimitive || valueType.IsEnum || valueType == typeof(string) ||
                    valueType == typeof(decimal) || valueType == typeof(DateTime))
                {
                    props.Add(prop);
                }
            }
            return props;
        }

        private static bool IsDataItem(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(DataItem<>);
        }

        private static Type ValueType(Type type)
        {
            return IsDataItem(type) ? type.GetGenericArguments()[0] : type;
        }

        private static bool IsWritable(PropertyInfo prop)
        {
            return IsDataItem(prop.PropertyType) || prop.GetSetMethod() != null;
        }

        /// <summary>
        /// The text of a value: empty for an unset DataItem, dates as dd/MM/yyyy.
        /// </summary>
        private static string Str(object value)
        {
            AbstractDataItem item = value as AbstractDataItem;
            if (item != null)
            {
                if (!item.HasValue) return "";
                value = value.GetType().GetProperty("Val").GetValue(value, null);
            }
            if (value is DateTime) return ((DateTime)value).ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
            return Convert.ToString(value) ?? "";
        }

        /// <summary>
        /// A term the code keeps in months (a whole-number DataItem named for a term: Term,
        /// PremiumTerm, GuaranteedTerm, MaximumCommissionTermMonth ..., and the annuity's
        /// GuaranteedAnnuityPeriod), which the user reads and types as years.months.
        /// </summary>
        private static bool IsTerm(PropertyInfo prop)
        {
            return prop.PropertyType == typeof(DataItem<int>) && (prop.Name.Contains("Term") || prop.Name == "GuaranteedAnnuityPeriod");
        }

        /// <summary>
        /// The text of the property's value; a term as years.months (126 months "10.06").
        /// </summary>
        private static string Text(PropertyInfo prop, object row)
        {
            object value = Get(prop, row);
            return IsTerm(prop) && Str(value).Length > 0 ? DataItemUtil.SetTerm(((DataItem<int>)value).Val) : Str(value);
        }

        /// <summary>
        /// The property's value; null where the getter can't give one for this row (e.g. a
        /// delimited number of an unset number).
        /// </summary>
        private static object Get(PropertyInfo prop, object row)
        {
            try
            {
                return prop.GetValue(row, null);
            }
            catch (TargetInvocationException)
            {
                return null;
            }
        }

        private static object Member(object item, params string[] names)
        {
            if (item == null) return null;
            foreach (string name in names)
            {
                PropertyInfo prop = item.GetType().GetProperty(name);
                if (prop != null) return prop.GetValue(item, null);
            }
            return null;
        }

        /// <summary>
        /// Writes the text into the property: a DataItem through DataItemUtil.Set where it has one
        /// for the type (which flags text that doesn't parse), a term through DataItemUtil.SetTerm
        /// (years.months to months), else through its Val.
        /// </summary>
        private static void Write(object model, PropertyInfo prop, string text)
        {
            Type valueType = ValueType(prop.PropertyType);
            object value;
            bool parsed = Parse(valueType, text, out value);
            if (!IsDataItem(prop.PropertyType))
            {
                if (parsed) prop.SetValue(model, value, null);
                return;
            }
            AbstractDataItem item = (AbstractDataItem)prop.GetValue(model, null);
            if (item == null)
            {
                if (!prop.CanWrite) return;
                item = (AbstractDataItem)Activator.CreateInstance(prop.PropertyType);
                prop.SetValue(model, item, null);
            }
            MethodInfo set = typeof(DataItemUtil).GetMethod(IsTerm(prop) ? "SetTerm" : "Set", new Type[] { prop.PropertyType, typeof(string) });
            if (set != null && text.Length > 0)
            {
                set.Invoke(null, new object[] { item, text });
            }
            else if (text.Length == 0 || !parsed)
            {
                prop.PropertyType.GetProperty("Val").SetValue(item, value, null);
                item.HasValue = false;
                item.HasError = text.Length > 0;
            }
            else
            {
                prop.PropertyType.GetProperty("Val").SetValue(item, value, null);
            }
        }

        private static bool Parse(Type type, string text, out object value)
        {
            Type baseType = Nullable.GetUnderlyingType(type) ?? type;
            // an emptied text field is "", as its text box's text
            value = type == typeof(string) ? "" : type.IsValueType && baseType == type ? Activator.CreateInstance(type) : null;
            if (text.Length == 0) return true;
            try
            {
                if (baseType == typeof(string)) value = text;
                else if (baseType == typeof(char)) value = text[0];
                else if (baseType.IsEnum) value = Enum.Parse(baseType, text);
                else if (baseType == typeof(DateTime)) value = DateTime.ParseExact(text, DATE_FORMAT, CultureInfo.InvariantCulture);
                else value = Convert.ChangeType(text, baseType);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// "ManageQuotes" as "Manage Quotes".
        /// </summary>
        internal static string Spaced(string name)
        {
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }

        #endregion
    }
}
