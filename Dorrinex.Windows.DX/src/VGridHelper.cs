/*
 * Builds and edits rows of a DevExpress vertical grid, picking a repository editor for each row
 * from an EditorType, a read-only flag and an optional select list. Text, date, date-time,
 * read-only date and password editors are created once in the grid's repository and looked up by
 * stored index, while combo, button and checked-combo editors are created anew for each row and
 * added to the repository. Most row-adding paths normalize the requested type through
 * PruefeEditorTyp, give editor rows a VGridRowHelper as their Tag, and then fill in caption,
 * read-only flag, editor and value. Multi-editor rows are found by name, so repeated calls add
 * cells to one row. Combo editors take the close-up and before-popup handlers that are set when
 * they are created, and draw a placeholder for empty entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Dorrinex.Windows.DX
{
   public class VGridHelper
   {
      /// <summary>
      /// Requested editor kinds; PruefeEditorTyp may replace the requested value before an editor
      /// is chosen, and Category has no case of its own in ErmittleEditor, so it falls back to the
      /// shared text editor.
      /// </summary>
      public enum EditorType
      {
         Text,
         Date,
         ReadOnlyDate,
         Password,
         Combo,
         Category,
         TextWithButton,
         DateTime
      }

      /// <summary>
      /// The grid is fixed at construction, and every repository item and row this helper creates
      /// goes into it.
      /// </summary>
      private readonly VGridControl _grid;

      public VGridControl Grid
      {
         get { return _grid; }
      }

      /// <summary>
      /// Highlight fill for a selected empty combo entry, derived once from the grid's skin in the
      /// constructor and used only by SetEmptyEntry.
      /// </summary>
      private readonly Brush _HotTrackBrush;

      /// <summary>
      /// Positions of the shared editors in _grid.RepositoryItems, set by InitRepositoryItems; they
      /// are valid only while that collection holds exactly what InitRepositoryItems added at those
      /// positions.
      /// </summary>
      private int _textEditRepositoryItemIndex;
      private int _dateEditRepositoryItemIndex;
      private int _dateTimeEditRepositoryItemIndex;
      private int _roDateEditRepositoryItemIndex;
      private int _passwordEditRepositoryItemIndex;

      /// <summary>
      /// Text drawn in place of a combo entry whose string form is empty.
      /// </summary>
      private const string _leererEintrag = "<kein Eintrag>";

      /// <summary>
      /// Multiplier for the cell width of non-Nummer cells in AddMultiEditorRow; with the default 4
      /// such a cell gets width 40 against 10 for a Nummer cell.
      /// </summary>
      private int _NameZuNummerBreitenfaktor = 4;

      /// <summary>
      /// Write-only; it affects only cells added after it is set.
      /// </summary>
      public int NameZuNummerBreitenfaktor
      {
         set
         {
            _NameZuNummerBreitenfaktor = value;
         }
      }

      /// <summary>
      /// These delegates are read when a combo editor is built in ErmittleEditor, so changing them
      /// later does not reach combo editors that already exist; a null handler adds nothing to the
      /// event.
      /// </summary>
      public CloseUpEventHandler ComboEditorCloseUpHandler { get; set; }
      public EventHandler ComboEditorBeforePopupHandler { get; set; }

      /// <summary>
      /// Blocks construction without a grid, since every member relies on _grid.
      /// </summary>
      private VGridHelper() { }

      public VGridHelper(VGridControl grid)
      {
         _grid = grid;

         // The system highlight color is translated through the active skin so the hot-track fill
         // matches the grid's look and feel.
         Color hotTrackColor = CommonSkins.GetSkin(grid.LookAndFeel.ActiveLookAndFeel)
            .TranslateColor(SystemColors.Highlight);
         _HotTrackBrush = new SolidBrush(hotTrackColor);

         // Must run after _grid is assigned, because it adds the shared editors to this grid's
         // repository.
         InitRepositoryItems();
      }

      /// <summary>
      /// Creates the five shared editors and records where each lands in the repository;
      /// ErmittleEditor hands out these same instances to every row of the matching type.
      /// </summary>
      private void InitRepositoryItems()
      {
         _textEditRepositoryItemIndex = _grid.RepositoryItems.Add(new RepositoryItemTextEdit());

         // Date editor that accepts null and masks input as day.month.year.
         var textEdit = new RepositoryItemDateEdit
         {
            AllowNullInput = DefaultBoolean.True,
            VistaDisplayMode = DefaultBoolean.True,
            VistaEditTime = DefaultBoolean.False
         };
         textEdit.Mask.MaskType = MaskType.DateTime;
         textEdit.Mask.EditMask = "dd.MM.yyyy";
         textEdit.Buttons[0].ToolTip = "Wert löschen mit Strg+Entf oder Strg+0";
         _dateEditRepositoryItemIndex = _grid.RepositoryItems.Add(textEdit);

         // Same as the date editor but with time of day in both the mask and the display format.
         var textEditTime = new RepositoryItemDateEdit
         {
            AllowNullInput = DefaultBoolean.True,
            VistaDisplayMode = DefaultBoolean.True,
            VistaEditTime = DefaultBoolean.False
         };
         textEditTime.Mask.MaskType = MaskType.DateTime;
         textEditTime.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
         textEditTime.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
         textEditTime.Buttons[0].ToolTip = "Wert löschen mit Strg+Entf oder Strg+0";
         _dateTimeEditRepositoryItemIndex = _grid.RepositoryItems.Add(textEditTime);

         // Clearing the buttons removes the drop-down, and the fixed display format shows only the
         // date part.
         var readOnlyDateEdit = new RepositoryItemDateEdit {ReadOnly = true};
         readOnlyDateEdit.Buttons.Clear();
         readOnlyDateEdit.DisplayFormat.FormatType = FormatType.DateTime;
         readOnlyDateEdit.DisplayFormat.FormatString = "dd.MM.yyyy";
         _roDateEditRepositoryItemIndex = _grid.RepositoryItems.Add(readOnlyDateEdit);

         var passwordEdit = new RepositoryItemTextEdit {PasswordChar = '*'};
         _passwordEditRepositoryItemIndex = _grid.RepositoryItems.Add(passwordEdit);
      }

      /// <summary>
      /// The shared editors are re-created right after the clear because the stored indices would
      /// otherwise point into an empty or reused collection.
      /// </summary>
      public void ClearRepositoryItems()
      {
         _grid.RepositoryItems.Clear();
         InitRepositoryItems();
      }

      /// <summary>
      /// Returns the editor for a row: shared instances for Text, Date, DateTime, ReadOnlyDate and
      /// Password, a new instance for Combo and TextWithButton. The type is normalized again here
      /// so direct callers get the same fallbacks; running PruefeEditorTyp twice gives the same
      /// result as once.
      /// </summary>
      private RepositoryItem ErmittleEditor(EditorType type, bool readOnly, bool preventCustomEntries, IList<object> selectList, bool useSelectListEvent)
      {
         PruefeEditorTyp(ref type, readOnly, selectList);

         RepositoryItem item;
         switch (type)
         {
            case EditorType.Text:
               item = _grid.RepositoryItems[_textEditRepositoryItemIndex];
               break;
            case EditorType.Date:
               item = _grid.RepositoryItems[_dateEditRepositoryItemIndex];
               break;
            case EditorType.DateTime:
               item = _grid.RepositoryItems[_dateTimeEditRepositoryItemIndex];
               break;
            case EditorType.ReadOnlyDate:
               item = _grid.RepositoryItems[_roDateEditRepositoryItemIndex];
               break;
            case EditorType.Password:
               item = _grid.RepositoryItems[_passwordEditRepositoryItemIndex];
               break;
            case EditorType.TextWithButton:
               // Every button is removed, so the row gets a text box with no button until the
               // caller adds one.
               var textWithButton = new RepositoryItemButtonEdit();
               textWithButton.Buttons.Clear();
               item = textWithButton;
               _grid.RepositoryItems.Add(item);
               break;
            // Only reached with a non-empty selectList, because PruefeEditorTyp turns an empty or
            // null list into TextWithButton.
            case EditorType.Combo:
               var textboxComboEdit = new RepositoryItemComboBox();
               foreach (var sl in selectList)
               {
                  textboxComboEdit.Items.Add(sl);
               }
               if (preventCustomEntries)
               {
                  textboxComboEdit.TextEditStyle = TextEditStyles.DisableTextEditor; // Benutzereingabe nicht zulassen
               }
               // The handler is subscribed for every combo, while BeforePopup is subscribed only
               // when useSelectListEvent is true.
               textboxComboEdit.CloseUp += ComboEditorCloseUpHandler;
               if (useSelectListEvent)
               {
                  textboxComboEdit.BeforePopup += ComboEditorBeforePopupHandler;
               }
               // Lets empty entries be drawn with the placeholder text instead of as a blank line.
               textboxComboEdit.DrawItem += new ListBoxDrawItemEventHandler(SetEmptyEntry);
               textboxComboEdit.PopupSizeable = true;
               item = textboxComboEdit;
               _grid.RepositoryItems.Add(item);
               break;
            default:
               item = _grid.RepositoryItems[_textEditRepositoryItemIndex];
               break;
         }
         return item;
      }

      /// <summary>
      /// Rules are applied in order. A combo without entries becomes TextWithButton, and then any
      /// read-only row becomes Text, or ReadOnlyDate if it was Date or ReadOnlyDate. A read-only
      /// DateTime row therefore becomes plain Text.
      /// </summary>
      private static void PruefeEditorTyp(ref EditorType type, bool readOnly, IList<object> selectList)
      {
         if (type == EditorType.Combo)
         {
            if (selectList == null || selectList.Count == 0)
            {
               type = EditorType.TextWithButton; // Fallback, falls keine Liste angegeben wird
            }
         }

         if (readOnly)
         {
            if (type == EditorType.Date || type == EditorType.ReadOnlyDate)
            {
               type = EditorType.ReadOnlyDate;
            }
            else
            {
               type = EditorType.Text; // Fallback, falls readOnly
            }
         }
      }

      /// <summary>
      /// Assigns the value only when it is not null and its string form is not empty, so such a
      /// value leaves the row's current value as it was.
      /// </summary>
      private void SetRowProperties(string caption, bool readOnly, object value, bool preventCustomEntries, IList<object> selectList, EditorType type, RowProperties properties, bool useSelectListEvent = false)
      {
         properties.Caption = caption;
         properties.ReadOnly = readOnly;
         properties.RowEdit = ErmittleEditor(type, readOnly, preventCustomEntries, selectList, useSelectListEvent);
         if (value != null && value.ToString() != string.Empty)
            properties.Value = value;
      }

      /// <summary>
      /// Takes read-only from the existing properties. A flag that has never been set counts as
      /// not read-only.
      /// </summary>
      public void SetRowProperties(object value, bool preventCustomEntries, IList<object> selectList, EditorType type, RowProperties properties, bool useSelectListEvent = false)
      {
         properties.RowEdit = ErmittleEditor(type, properties.ReadOnly.GetValueOrDefault(), preventCustomEntries, selectList, useSelectListEvent);
         if (value != null && value.ToString() != string.Empty)
            properties.Value = value;
      }

      /// <summary>
      /// Reuses a checked combo already attached to the row and replaces its items, or else creates
      /// and registers a new one. Each entry of selectList is checked when selectedValues contains
      /// it, and the row value becomes the editor's checked-items result, so it follows the list
      /// rather than any earlier value.
      /// </summary>
      public void SetCheckedComboBoxRowProperties(IList<string> selectList, IList<string> selectedValues, RowProperties properties)
      {
         RepositoryItemCheckedComboBoxEdit cbe = null;
         if (properties.RowEdit is RepositoryItemCheckedComboBoxEdit)
         {
            cbe = properties.RowEdit as RepositoryItemCheckedComboBoxEdit;
            cbe.Items.Clear();
         }
         else
         {
            cbe = new RepositoryItemCheckedComboBoxEdit();
            cbe.ShowPopupCloseButton = false;
            cbe.PopupSizeable = true;
            _grid.RepositoryItems.Add(cbe);
            properties.RowEdit = cbe;
         }

         foreach (string s in selectList)
         {
            bool selected = selectedValues.Contains(s);
            cbe.Items.Add(s, selected);
         }
         object value = cbe.GetCheckedItems();
         properties.Value = value;
      }

      /// <summary>
      /// Replaces the editor of one cell in an existing multi-editor row with a combo editor (or
      /// its fallback) built from selectList. Returns false when no row has this name, when the row
      /// is not a MultiEditorRow, or when the row helper finds no cell for Nummer.
      /// </summary>
      public bool SetMultiRowProperties(string internalName, object value, bool preventCustomEntries,
         IList<object> selectList, bool Nummer, bool useSelectListEvent = false)
      {
         bool found = false;

         FindRowByNameOperation op = new FindRowByNameOperation(internalName);
         _grid.RowsIterator.DoLocalOperation(op, _grid.Rows);

         if (op.Row != null && op.Row is MultiEditorRow)
         {
            MultiEditorRow multiEditorRow = op.Row as MultiEditorRow;

            RowProperties elementProperties = VGridRowHelper.GetRowHelper(multiEditorRow).GetProperties(multiEditorRow, Nummer);
            if (elementProperties != null)
            {
               found = true;
               EditorType type = EditorType.Combo;
               // Uses ReadOnly.Value, so the cell's read-only flag must already be set, as
               // AddMultiEditorRow does through SetRowProperties.
               elementProperties.RowEdit = ErmittleEditor(type, elementProperties.ReadOnly.Value, preventCustomEntries, selectList, useSelectListEvent);
            }
         }

         return found;
      }

      /// <summary>
      /// Converts a header width measured against the control's current width into the value for a
      /// 200-pixel-wide control. Example: headerWidth 100 on a 400-pixel grid gives 100 / 400 * 200
      /// = 50.
      /// </summary>
      public static void ChangeSingleRecordviewWidth(VGridControl vGridControlSearch, int headerWidth)
      {
         // bei einer Breite von 200px und einem headerWidth hh, wie gross wäre dann der Header absolut
         double headerWidthAbsolute = headerWidth / (double)vGridControlSearch.Width * 200;
         vGridControlSearch.RowHeaderWidth = (int)headerWidthAbsolute;
      }

      /// <summary>
      /// Runs ClearRowsOperation over the grid's rows through the rows iterator.
      /// </summary>
      public void ClearGridRows()
      {
         ClearRowsOperation op = new ClearRowsOperation();
         _grid.RowsIterator.DoOperation(op);
      }

      /// <summary>
      /// Searches the grid's rows by name and returns null when none matches.
      /// </summary>
      public BaseRow GetRow(string internalName)
      {
         FindRowByNameOperation op = new FindRowByNameOperation(internalName);
         _grid.RowsIterator.DoLocalOperation(op, _grid.Rows);
         return op.Row;
      }

      /// <summary>
      /// The caption also serves as the row's name, so a later GetRow finds it by caption.
      /// </summary>
      public BaseRow AddTextRow(string caption)
      {
         return AddEditorRow(EditorType.Text, caption, false, null, caption, false, null, null);
      }

      public BaseRow AddTextRow(string caption, string value)
      {
         return AddEditorRow(EditorType.Text, caption, false, value, caption, false, null, null);
      }

      /// <summary>
      /// Overloads without an EditorType request Combo, so an empty list gives a button-edit row
      /// and readOnly gives a plain text row.
      /// </summary>
      public BaseRow AddEditorRow(string caption, bool readOnly, object value, string internalName, bool preventCustomEntries,
         IList<object> selectList, BaseRow parentRow, bool useSelectListEvent = false)
      {
         return AddEditorRow(EditorType.Combo, caption, readOnly, value, internalName, preventCustomEntries,
            selectList, parentRow, useSelectListEvent);
      }

      public BaseRow AddEditorRow(string caption, bool readOnly, object value, string internalName, bool preventCustomEntries,
         IList<object> selectList, bool useSelectListEvent = false)
      {
         return AddEditorRow(EditorType.Combo, caption, readOnly, value, internalName, preventCustomEntries,
            selectList, null, useSelectListEvent);
      }

      public MultiEditorRow AddMultiEditorRow(string caption, bool readOnly, object value, string internalName, bool preventCustomEntries,
         IList<object> selectList, bool Nummer, bool useSelectListEvent = false)
      {
         return AddMultiEditorRow(caption, readOnly, value, internalName, preventCustomEntries,
            selectList, Nummer, null, useSelectListEvent);
      }

      /// <summary>
      /// Category rows use the caption as their name and are always added at the top level.
      /// </summary>
      public BaseRow AddCategory(string caption)
      {
         BaseRow category = new CategoryRow();
         category.Properties.Caption = caption;
         category.Name = caption;
         _grid.Rows.Add(category);
         return category;
      }

      /// <summary>
      /// Name is the caption. A non-DateTime value is parsed with DateTime.TryParse under the
      /// current culture; if parsing fails the original object is passed on unchanged. Example:
      /// "24.12.2020" becomes a DateTime on a culture that reads day first.
      /// </summary>
      public BaseRow AddDateRow(string caption, bool readOnly, object value)
      {
         EditorRow dateEditRow = new EditorRow { Name = caption };
         BaseRow r = dateEditRow;
         VGridRowHelper helper = new VGridRowHelper(_grid, r, EditorType.Date);
         helper.SetSingleCellMode();
         r.Tag = helper;

         DateTime dateVal;
         if (!(value is DateTime) && value != null &&
            value.ToString() != string.Empty &&
            DateTime.TryParse(value.ToString(), out dateVal))
            value = dateVal;

         SetRowProperties(caption, readOnly, value, false, null, EditorType.Date, r.Properties);

         _grid.Rows.Add(r);

         return r;
      }

      /// <summary>
      /// Works like AddDateRow but with the date-time editor; if readOnly is true, PruefeEditorTyp
      /// in SetRowProperties switches the editor to plain Text.
      /// </summary>
      public BaseRow AddDateTimeRow(string caption, bool readOnly, object value)
      {
         EditorRow dateEditRow = new EditorRow { Name = caption };
         BaseRow r = dateEditRow;
         VGridRowHelper helper = new VGridRowHelper(_grid, r, EditorType.DateTime);
         helper.SetSingleCellMode();
         r.Tag = helper;

         DateTime dateVal;
         if (!(value is DateTime) && value != null &&
            value.ToString() != string.Empty &&
            DateTime.TryParse(value.ToString(), out dateVal))
            value = dateVal;

         SetRowProperties(caption, readOnly, value, false, null, EditorType.DateTime, r.Properties);

         _grid.Rows.Add(r);

         return r;
      }

      [Obsolete("AddEditorRow ohne Parameter preventCustomEntries verwenden (der Parameter wird nicht berücksichtigt)!")]
      public BaseRow AddEditorRow(RepositoryItem repositoryItem, string caption, bool readOnly, object value, string internalName, bool preventCustomEntries,
         BaseRow parentRow)
      {
         return AddEditorRow(repositoryItem, caption, readOnly, value, internalName, parentRow);
      }

      /// <summary>
      /// The supplied repository item is set as the row's editor as given; it is not added to
      /// _grid.RepositoryItems here, and no type rules are applied.
      /// </summary>
      public BaseRow AddEditorRow(RepositoryItem repositoryItem, string caption, bool readOnly, object value, string internalName,
         BaseRow parentRow)
      {
         EditorRow editorRow = new EditorRow { Name = internalName };
         BaseRow r = editorRow;
         VGridRowHelper helper = new VGridRowHelper(_grid, r, EditorType.Text);
         helper.SetSingleCellMode();
         r.Tag = helper;
         r.Properties.Caption = caption;
         r.Properties.ReadOnly = readOnly;
         if (value != null && value.ToString() != string.Empty)
            r.Properties.Value = value;
         r.Properties.RowEdit = repositoryItem;

         if (parentRow == null)
            _grid.Rows.Add(r);
         else
            parentRow.ChildRows.Add(r);

         return r;
      }

      /// <summary>
      /// The type is normalized before the helper is built, so the helper and the editor see the
      /// same adjusted type. The row goes under parentRow when one is given, otherwise at the top
      /// level.
      /// </summary>
      public BaseRow AddEditorRow(EditorType type, string caption, bool readOnly, object value, string internalName, bool preventCustomEntries,
         IList<object> selectList, BaseRow parentRow, bool useSelectListEvent = false)
      {
         PruefeEditorTyp(ref type, readOnly, selectList);

         EditorRow editorRow = new EditorRow { Name = internalName };
         BaseRow r = editorRow;
         VGridRowHelper helper = new VGridRowHelper(_grid, r, type);
         helper.SetSingleCellMode();
         r.Tag = helper;

         SetRowProperties(caption, readOnly, value, preventCustomEntries, selectList, type, r.Properties, useSelectListEvent);

         if (parentRow == null)
            _grid.Rows.Add(r);
         else
            parentRow.ChildRows.Add(r);

         return r;
      }

      /// <summary>
      /// Always builds a new checked combo, unlike SetCheckedComboBoxRowProperties, which reuses
      /// one already attached to the row; the row value is the checked-items result of the new
      /// editor.
      /// </summary>
      public BaseRow AddCheckedComboBoxRow(string caption, bool readOnly, string internalName, 
         IList<string> selectList, IList<string> selectedValues,
         BaseRow parentRow)
      {
         EditorRow editorRow = new EditorRow { Name = internalName };
         BaseRow r = editorRow;
         VGridRowHelper helper = new VGridRowHelper(_grid, r, EditorType.Combo);
         helper.SetSingleCellMode();
         r.Tag = helper;
         r.Properties.Caption = caption;
         r.Properties.ReadOnly = readOnly;

         RepositoryItemCheckedComboBoxEdit cbe = new RepositoryItemCheckedComboBoxEdit();
         foreach (string s in selectList)
         {
            bool selected = selectedValues.Contains(s);
            cbe.Items.Add(s, selected);
         }
         cbe.ShowPopupCloseButton = false;
         object value = cbe.GetCheckedItems();
         r.Properties.Value = value;
         cbe.PopupSizeable = true;
         _grid.RepositoryItems.Add(cbe);
         r.Properties.RowEdit = cbe;

         if (parentRow == null)
            _grid.Rows.Add(r);
         else
            parentRow.ChildRows.Add(r);

         return r;
      }

      /// <summary>
      /// Adds one cell to the multi-editor row named internalName, creating the row on first use. A
      /// later call with the same name adds a further cell to that row; an ordinary row with that
      /// name raises ApplicationException.
      /// </summary>
      public MultiEditorRow AddMultiEditorRow(string caption, bool readOnly, object value, string internalName,
         bool preventCustomEntries, IList<object> selectList, bool Nummer, BaseRow parentRow, bool useSelectListEvent = false)
      {
         EditorType type = EditorType.Combo;

         PruefeEditorTyp(ref type, readOnly, selectList);

         MultiEditorRow multiEditorRow = null;
         MultiEditorRowProperties elementProperties = null;

         bool neu = true;

         FindRowByNameOperation op = new FindRowByNameOperation(internalName);
         _grid.RowsIterator.DoLocalOperation(op, _grid.Rows);

         if (op.Row == null)
         {
            multiEditorRow = new MultiEditorRow();
            multiEditorRow.Name = internalName;
            VGridRowHelper helper = new VGridRowHelper(_grid, multiEditorRow, type);
            // AddZelle returns the index of the new cell in PropertiesCollection, which is used to
            // reach that cell's properties.
            int phWert = helper.AddZelle(Nummer, multiEditorRow);
            elementProperties = multiEditorRow.PropertiesCollection[phWert];

            multiEditorRow.Tag = helper;
         }
         else
         {
            if (op.Row is MultiEditorRow)
            {
               multiEditorRow = op.Row as MultiEditorRow;
               // The helper stored in the row's Tag adds the cell, so it must be the one set when
               // the row was created.
               int phWert = VGridRowHelper.GetRowHelper(multiEditorRow).AddZelle(Nummer, multiEditorRow);
               elementProperties = multiEditorRow.PropertiesCollection[phWert];
               neu = false;
            }
            else
            {
               throw new ApplicationException(string.Format("Es existiert bereits eine einfache Grid-Zeile mit Namen '{0}'.", internalName));
            }
         }

         // Nummer cells get width 10, the others _NameZuNummerBreitenfaktor * 10, e.g. 40 with the
         // default factor.
         elementProperties.CellWidth = Nummer ? 10 : _NameZuNummerBreitenfaktor * 10;
         SetRowProperties(caption, readOnly, value, preventCustomEntries, selectList, type, elementProperties, useSelectListEvent);

         // Only a newly created row is attached to the grid or to parentRow; for an existing row,
         // parentRow is ignored.
         if (neu)
         {
            multiEditorRow.Name = internalName;

            if (parentRow == null)
               _grid.Rows.Add(multiEditorRow);
            else
               parentRow.ChildRows.Add(multiEditorRow);
         }

         return multiEditorRow;
      }

      /// <summary>
      /// Same as AddTextRow but inserts at pos in the top-level rows.
      /// </summary>
      public BaseRow InsertTextRow(string caption, int pos)
      {
         return InsertEditorRow(EditorType.Text, caption, false, null, caption, false, null, null, pos);
      }

      /// <summary>
      /// Like the typed AddEditorRow, but inserts at pos within parentRow's child rows or, without
      /// a parent, within the grid's top-level rows.
      /// </summary>
      public BaseRow InsertEditorRow(EditorType type, string caption, bool readOnly, object value, string internalName, bool preventCustomEntries,
         IList<object> selectList, BaseRow parentRow, int pos, bool useSelectListEvent = false)
      {
         PruefeEditorTyp(ref type, readOnly, selectList);

         EditorRow editorRow = new EditorRow { Name = internalName };
         BaseRow r = editorRow;
         VGridRowHelper helper = new VGridRowHelper(_grid, r, type);
         helper.SetSingleCellMode();
         r.Tag = helper;

         SetRowProperties(caption, readOnly, value, preventCustomEntries, selectList, type, r.Properties, useSelectListEvent);

         if (parentRow == null)
            _grid.Rows.Insert(r, pos);
         else
            parentRow.ChildRows.Insert(r, pos);

         return r;
      }

      /// <summary>
      /// Same date parsing and editor as AddDateRow, but inserts at pos, always at the top level.
      /// </summary>
      public BaseRow InsertDateRow(string caption, bool readOnly, object value, int pos)
      {
         EditorRow dateEditRow = new EditorRow { Name = caption };
         BaseRow r = dateEditRow;
         VGridRowHelper helper = new VGridRowHelper(_grid, r, EditorType.Date);
         helper.SetSingleCellMode();
         r.Tag = helper;

         DateTime dateVal;
         if (!(value is DateTime) && value != null &&
            value.ToString() != string.Empty &&
            DateTime.TryParse(value.ToString(), out dateVal))
            value = dateVal;

         SetRowProperties(caption, readOnly, value, false, null, EditorType.Date, r.Properties);
         _grid.Rows.Insert(r, pos);

         return r;
      }

      /// <summary>
      /// DrawItem handler for combo editors; it acts only on entries whose string form is empty and
      /// leaves all others to default drawing.
      /// </summary>
      private void SetEmptyEntry(object sender, ListBoxDrawItemEventArgs e)
      {
         if (e.Item.ToString() == string.Empty)
         {
            Brush foreBrush;
            // Only a state equal to Selected alone gets the highlight fill and highlight text; any
            // other state is drawn in normal control text without a fill.
            if (e.State == DrawItemState.Selected)
            {
               foreBrush = SystemBrushes.HighlightText;
               e.Cache.FillRectangle(_HotTrackBrush, e.Bounds);
            }
            else
            {
               foreBrush = SystemBrushes.ControlText;
            }

            e.Cache.DrawString(_leererEintrag, e.Appearance.Font,
               foreBrush, e.Bounds, e.Appearance.GetStringFormat());

            // Marks the item as drawn so the default rendering does not paint over the
            // placeholder.
            e.Handled = true;
         }
      }

   }
}
