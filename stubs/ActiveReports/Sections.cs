// Stands in for the report engine's sections (DataDynamics.ActiveReports: Section, Detail, GroupHeader,
// GroupFooter, PageHeader, PageFooter and the section and control collections): plain objects holding
// their controls, raising Format when the report run prints them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DataDynamics.ActiveReports
{
    public enum GroupKeepTogether { None, FirstDetail, All }
    public enum NewPage { None, Before, After, BeforeAfter }
    public enum RepeatStyle { None, OnPage, OnColumn, OnPageIncludeNoDetail, All }

    public class ControlCollection : List<ARControl>
    {
        private readonly Section owner;
        internal ControlCollection(Section owner) { this.owner = owner; }

        public new void Add(ARControl control) { control.Parent = owner; base.Add(control); }

        public new void AddRange(IEnumerable<ARControl> controls)
        {
            foreach (ARControl control in controls) Add(control);
        }

        public ARControl this[string name]
        {
            get { return Find(c => c.Name == name); }
        }
    }

    public abstract class Section : ISupportInitialize
    {
        private bool visible = true;
        private readonly ControlCollection controls;

        protected Section() { controls = new ControlCollection(this); }

        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get { return visible; } set { visible = value; } }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public NewPage NewPage { get; set; }
        public Color BackColor { get; set; }
        public ControlCollection Controls { get { return controls; } }

        /// <summary>Raised before the section prints, once per time it prints.</summary>
        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;

        /// <summary>
        /// This stub raises Format and BeforePrint back to back, with no layout between them. In
        /// ActiveReports, BeforePrint comes only after the section has been formatted and sized.
        /// </summary>
        internal void OnFormat()
        {
            if (Format != null) Format(this, EventArgs.Empty);
            if (BeforePrint != null) BeforePrint(this, EventArgs.Empty);
        }

        internal void OnAfterPrint()
        {
            if (AfterPrint != null) AfterPrint(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
        public int ColumnCount { get; set; } = 1;
    }

    public class GroupHeader : Section
    {
        public string DataField { get; set; }
        public GroupKeepTogether GroupKeepTogether { get; set; }
        public bool ColumnGroupKeepTogether { get; set; }
        public bool ColumnLayout { get; set; }
        public RepeatStyle RepeatStyle { get; set; }
    }

    public class GroupFooter : Section
    {
        public bool ColumnLayout { get; set; }
    }

    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }

    public class SectionCollection : List<Section>
    {
        public Section this[string name]
        {
            get { return Find(s => s.Name == name); }
        }
    }
}
