// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Each Krypton control derives from the matching Windows Forms control; palette and
// state objects only hold what the designers set, with no theming. Values.Text shows as the
// control's text. KryptonForm shows its ButtonSpecs as clickable buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, SparkleBlue, SparkleOrange, SparklePurple }
    public enum PaletteModeManager { ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, SparkleBlue, SparkleOrange, SparklePurple }
    public enum PaletteRelativeAlign { Inherit, Near, Center, Far }
    public enum PaletteRelativeEdgeAlign { Inherit, Near, Far }
    public enum PaletteImageStyle { Inherit, Stretch, TopLeft, CenterMiddle }
    public enum PaletteRectangleAlign { Inherit, Local, Control, Form }
    [Flags] public enum PaletteDrawBorders { Inherit = 16, None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }
    public enum ButtonEnabled { Container, True, False }
    public enum PaletteButtonSpecStyle { Generic, Close, Max, ArrowMin, FormClose, FormMax, FormMin, FormRestore }
    public enum ButtonStyle { Standalone, Form, Custom1, Custom2 }
    public enum LabelStyle { NormalControl, NormalPanel, TitleControl, TitlePanel }

    /// <summary>Keeps the chosen palette mode for the whole program.</summary>
    public class KryptonManager : Component
    {
        static PaletteModeManager globalPaletteMode = PaletteModeManager.Office2007Blue;
        public PaletteModeManager GlobalPaletteMode { get { return globalPaletteMode; } set { globalPaletteMode = value; } }
    }

    public enum PaletteBackStyle { PanelClient, GridBackgroundSheet, ControlLowProfile }
    public enum PaletteColorStyle { Inherit, Solid, Dashed, Switch25 }
    public enum InheritBool { Inherit, True, False }
    public enum InputControlStyle { Standalone, Ribbon }
    public enum DataGridViewStyle { List, Sheet, Custom1, Mixed }
    public enum GridStyle { List, Sheet, Custom1 }

    public class PaletteBack
    {
        public PaletteImageStyle ImageStyle { get; set; }
        public PaletteRectangleAlign ImageAlign { get; set; }
    }

    public class PaletteBorder
    {
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public float ColorAngle { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public InheritBool Draw { get; set; }
        public int Width { get; set; }
    }

    public class PaletteContentText
    {
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
        public Font Font { get; set; }
    }

    public class PaletteContent
    {
        public PaletteContentText ShortText { get; } = new PaletteContentText();
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
        public InheritBool MultiLine { get; set; }
        public PaletteRelativeAlign MultiLineH { get; set; }
        public Font Font { get; set; }
        public Padding Padding { get; set; }
        public Color Color1 { get; set; }
    }

    public class PaletteHeader
    {
        public PaletteContent Content { get; } = new PaletteContent();
    }

    /// <summary>The back, border and content of one part, such as a grid's cells.</summary>
    public class PaletteTriple
    {
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
    }

    /// <summary>The StateCommon of every control: a holder of the designer's settings.</summary>
    public class PaletteState
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
        public PaletteHeader Header { get; } = new PaletteHeader();
        public PaletteContentText ShortText { get { return Content.ShortText; } }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteTriple DataCell { get; } = new PaletteTriple();
        public PaletteTriple HeaderColumn { get; } = new PaletteTriple();
        public int AdjacentGap { get; set; }
        public InheritBool Draw { get; set; }
        public InheritBool DrawFocus { get; set; }
    }

    /// <summary>The Values of a label or button; its Text is the control's text.</summary>
    public class ContentValues
    {
        readonly Control owner;
        public ContentValues(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class KryptonCommand : Component
    {
        public Image ImageSmall { get; set; }
        public event EventHandler Execute;
        public void PerformExecute() { Execute?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonSpec : Component
    {
        bool visible = true;
        internal Button button;
        public PaletteRelativeEdgeAlign Edge { get; set; }
        public ButtonEnabled Enabled { get; set; }
        public KryptonCommand KryptonCommand { get; set; }
        public PaletteButtonSpecStyle Type { get; set; }
        public string UniqueName { get; set; }
        public string Text { get; set; }
        public event EventHandler Click;
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (button != null) button.Visible = value; }
        }

        /// <summary>A click raises Click and the command's Execute; with neither, a form button does its window's default.</summary>
        public void PerformClick(Form form)
        {
            Click?.Invoke(this, EventArgs.Empty);
            KryptonCommand?.PerformExecute();
            if (Click != null || KryptonCommand != null) return;
            if (Type == PaletteButtonSpecStyle.FormClose) form.Close();
            else if (Type == PaletteButtonSpecStyle.FormMin) form.WindowState = FormWindowState.Minimized;
            else if (Type == PaletteButtonSpecStyle.FormMax) form.WindowState = FormWindowState.Maximized;
            else if (Type == PaletteButtonSpecStyle.FormRestore) form.WindowState = FormWindowState.Normal;
        }

        internal string Caption
        {
            get
            {
                switch (Type)
                {
                    case PaletteButtonSpecStyle.FormClose: case PaletteButtonSpecStyle.Close: return "X";
                    case PaletteButtonSpecStyle.FormMax: case PaletteButtonSpecStyle.Max: return "[ ]";
                    case PaletteButtonSpecStyle.FormMin: case PaletteButtonSpecStyle.ArrowMin: return "_";
                    case PaletteButtonSpecStyle.FormRestore: return "[=]";
                }
                return Text;
            }
        }
    }

    public class ButtonSpecAny : ButtonSpec { }

    public class ButtonSpecHeaderGroup : ButtonSpec { }

    public class KryptonForm : Form
    {
        public List<ButtonSpecAny> ButtonSpecs { get; } = new List<ButtonSpecAny>();
        public PaletteState StateCommon { get; } = new PaletteState();
        bool loaded;

        /// <summary>
        /// Shows the button specs at the right end of a bar across the top of the window, which
        /// grows by its height (the controls placed by position move down by as much).
        /// Under Mono, which lays tool strips out left to right whatever their RightToLeft, the
        /// right-to-left tool strips are mirrored as Windows does, and error marks show above the
        /// controls beside them, as on Windows (Mono puts them under).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // A form shown again (as the lock window is) keeps the bar and mirroring of its first Load.
            if (loaded)
            {
                base.OnLoad(e);
                return;
            }
            loaded = true;
            if (Type.GetType("Mono.Runtime") != null)
                Mirror(this);
            if (ButtonSpecs.Count > 0)
            {
                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, FlowDirection = FlowDirection.RightToLeft };
                for (int i = ButtonSpecs.Count - 1; i >= 0; i--)
                {
                    ButtonSpecAny spec = ButtonSpecs[i], current = spec;
                    spec.button = new Button { Text = spec.Caption, Width = 30, Height = 22, Visible = spec.Visible, Enabled = spec.Enabled != ButtonEnabled.False };
                    spec.button.Click += (s, a) => current.PerformClick(this);
                    bar.Controls.Add(spec.button);
                }
                ClientSize = new Size(ClientSize.Width, ClientSize.Height + bar.Height);
                foreach (Control control in Controls)
                    if (control.Dock == DockStyle.None && (control.Anchor & AnchorStyles.Bottom) == 0)
                        control.Top += bar.Height;
                    else if (control.Dock == DockStyle.None && (control.Anchor & AnchorStyles.Top) != 0)
                        control.SetBounds(control.Left, control.Top + bar.Height, control.Width, control.Height - bar.Height);
                Controls.Add(bar);
                bar.SendToBack();
            }
            base.OnLoad(e);
        }

        static void Mirror(Control parent)
        {
            // Mono's error mark is a control added beside the one in error; it is raised when shown.
            parent.ControlAdded += (s, a) =>
            {
                if (a.Control.GetType().Name == "ErrorWindow")
                    a.Control.VisibleChanged += (w, v) => a.Control.BringToFront();
            };
            foreach (Control control in parent.Controls)
            {
                if (control is ToolStrip strip && strip.RightToLeft == RightToLeft.Yes)
                    foreach (ToolStripItem item in strip.Items)
                        item.Alignment = item.Alignment == ToolStripItemAlignment.Left ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                Mirror(control);
            }
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonHeaderGroup : KryptonPanel { }

    /// <summary>Sizes itself to its text, as Krypton's labels do; a label without text keeps its size.</summary>
    public class KryptonLabel : Label
    {
        public KryptonLabel() { Values = new ContentValues(this); AutoSize = true; }
        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateNormal { get; } = new PaletteState();
        public override Size GetPreferredSize(Size proposedSize)
        {
            return Text.Length == 0 ? Size : base.GetPreferredSize(proposedSize);
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ContentValues(this); }
        public ContentValues Values { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
    }

    /// <summary>A button that picks a colour with the colour dialog and shows it as its back colour.</summary>
    public class KryptonColorButton : KryptonButton
    {
        Color selectedColor = Color.Red;
        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; BackColor = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog { Color = SelectedColor })
                if (dialog.ShowDialog() == DialogResult.OK)
                    SelectedColor = dialog.Color;
            base.OnClick(e);
        }
    }

    public class KryptonTextBox : TextBox
    {
        public PaletteMode PaletteMode { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public bool AlwaysActive { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public DateTime CalendarTodayDate { get; set; }
    }

    /// <summary>The styles a grid's palette is built from.</summary>
    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public bool AlwaysActive { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Keeps the columns and rows it made for its data source when its handle is made or its
    /// binding context changes, as the grid does on .NET: Mono's grid binds again then (unless it
    /// is already binding), which drops the header texts, widths and styles set after binding.
    /// </summary>
    public class KryptonDataGridView : DataGridView
    {
        static readonly System.Reflection.FieldInfo is_binding = typeof(DataGridView).GetField("is_binding",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateNormal { get; } = new PaletteState();
        public DataGridViewStyles GridStyles { get; } = new DataGridViewStyles();

        protected override void OnHandleCreated(EventArgs e)
        {
            KeepBinding(() => base.OnHandleCreated(e));
        }

        /// <summary>
        /// Entering the new row of a table adds a row with the table's defaults and moves onto it,
        /// as the grid does on .NET: Mono's grid adds stray rows for it that take the edits.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (!(DataSource is System.Data.DataTable table))
            {
                base.OnUserAddedRow(e);
                return;
            }
            int column = CurrentCell.ColumnIndex;
            table.Rows.Add(table.NewRow());
            CurrentCell = Rows[NewRowIndex - 1].Cells[column];
        }

        /// <summary>A combo box cell shows its item's text, as on .NET: Mono's grid shows the value.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column && column.DataSource is System.Data.DataTable items && column.ValueMember.Length > 0)
                foreach (System.Data.DataRow item in items.Rows)
                    if (Equals(item[column.ValueMember], e.Value))
                    {
                        e.Value = item[column.DisplayMember].ToString();
                        e.FormattingApplied = true;
                    }
        }

        /// <summary>
        /// A combo box cell takes the chosen item's value as soon as it is chosen, as on .NET:
        /// Mono's grid parses the shown text as the value, which fails and keeps the cell editing.
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            if (e.Control is DataGridViewComboBoxEditingControl combo && !combos.Contains(combo))
            {
                combos.Add(combo);
                combo.SelectionChangeCommitted += (s, a) => Choose(combo);
            }
        }

        readonly List<ComboBox> combos = new List<ComboBox>();

        /// <summary>Ends the combo box's edit and gives its cell the chosen item's value.</summary>
        void Choose(ComboBox combo)
        {
            if (combo.ValueMember.Length == 0 || combo.SelectedItem == null || CurrentCell == null)
                return;
            object value = combo.SelectedValue;
            DataGridViewCell cell = CurrentCell;
            CancelEdit();
            cell.Value = value;
        }

        /// <summary>
        /// Entering the grid with no current cell makes the first shown cell current, as on .NET:
        /// Mono leaves none.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            MakeFirstCellCurrent();
        }

        /// <summary>
        /// Binding makes the first shown cell current too, as on .NET: Mono leaves none on an empty
        /// table. The new row is begun only when the user moves onto it or edits it.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            KeepBinding(MakeFirstCellCurrent);
        }

        /// <summary>
        /// An edit on the new row begins the row first, as entering it does, and is then taken by
        /// the begun row: the new row can be current without being begun once an empty table is bound.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex != NewRowIndex || !(DataSource is System.Data.DataTable))
            {
                base.OnCellBeginEdit(e);
                return;
            }
            e.Cancel = true;
            OnUserAddedRow(null);
            BeginEdit(true);
        }

        void MakeFirstCellCurrent()
        {
            if (CurrentCell == null && Rows.Count > 0 && FirstColumn is DataGridViewColumn first)
                CurrentCell = Rows[0].Cells[first.Index];
        }

        DataGridViewColumn FirstColumn => Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();

        /// <summary>
        /// A click on a row's header makes that row current, in the current cell's column or, when that
        /// column is hidden, the first shown one, as on .NET: Mono only selects it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && CurrentCell?.RowIndex != hit.RowIndex && FirstColumn is DataGridViewColumn first)
                SetCurrentCellAddressCore(CurrentCell?.OwningColumn.Visible == true ? CurrentCell.ColumnIndex : first.Index, hit.RowIndex, false, true, true);
            base.OnMouseDown(e);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            KeepBinding(() => base.OnBindingContextChanged(e));
        }

        void KeepBinding(Action action)
        {
            bool keep = is_binding != null && DataSource != null && Columns.Count > 0;
            if (keep)
                is_binding.SetValue(this, true);
            try { action(); }
            finally
            {
                if (keep)
                    is_binding.SetValue(this, false);
            }
        }
    }
}
