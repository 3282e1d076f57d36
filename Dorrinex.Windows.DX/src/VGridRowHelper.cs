using System.Windows.Forms;

using Dorrinex.Windows;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Dorrinex.Windows.DX
{
     /// <summary>
     /// Hilfsklasse zur Verwendung von Rows im XtraVGrid
     /// </summary>
     public class VGridRowHelper
     {
          /// <summary>
          /// -1 means the cell does not exist in the multi-editor row; otherwise it is the index
          /// into PropertiesCollection.
          /// </summary>
          private int _NummerCellIndex = -1;
          private int _NameCellIndex = -1;
          private string _internerNameNummer = string.Empty;
          private string _internerNameName = string.Empty;
          private string _beschreibung = string.Empty;
          /// <summary>
          /// Konstruktor mit der VGridControl Referenz und der Row
          /// </summary>
          /// <param name="grid"></param>
          /// <param name="row"></param>
          /// <param name="editorType"></param>
          public VGridRowHelper(VGridControl grid, BaseRow row, VGridHelper.EditorType editorType = VGridHelper.EditorType.Text)
          {
               _ContainerGrid = grid;
               _ContainerRow = row;
               _editorType = editorType;
          }
          /// <summary>
          /// Eigenschaft zum holen der VGridControl Referenz
          /// </summary>
          public VGridControl ContainerGrid
          {
               get
               {
                    return _ContainerGrid;
               }
          }
          /// <summary>
          /// Eigenschaft zum holen der Row Referenz
          /// </summary>
          public BaseRow ContainerRow
          {
               get
               {
                    return _ContainerRow;
               }
          }
          /// <summary>
          /// hier kann der interne Name der Nummer Spalte gesetzt werden
          /// um Verarbeitung der RowHelper Objektes voneinander zu unterscheiden
          /// </summary>
          public string InternerNameNummer
          {
               get
               {
                    return _internerNameNummer;
               }
               set
               {
                    _internerNameNummer = value;
               }
          }
          /// <summary>
          /// hier kann der interne Name der Name Spalte gesetzt werden
          /// um Verarbeitung der RowHelper Objektes voneinander zu unterscheiden
          /// </summary>
          public string InternerNameName
          {
               get
               {
                    return _internerNameName;
               }
               set
               {
                    _internerNameName = value;
               }
          }
          /// <summary>
          /// Beschreibung wird aus Memo gelesen und wird als String im Objekt abgelegt
          /// </summary>
          public string Beschreibung
          {
               get
               {
                    return _beschreibung;
               }
               set
               {
                    _beschreibung = value;
               }
          }
          /// <summary>
          /// Prueft ob fuer diese Row die Nummer Zelle vorhanden ist
          /// </summary>
          public bool NummerVorhanden
          {
               get
               {
                    // True only after AddNummerZelle ran, since nothing else sets the Nummer
                    // index.
                    return _NummerCellIndex != -1;
               }
          }
          /// <summary>
          /// Prueft ob fuer diese Row die Name Zelle bereits vorhanden ist
          /// </summary>
          public bool NameVorhanden
          {
               get
               {
                    return _NameCellIndex != -1;
               }
          }
          /// <summary>
          /// ein speicher fuer interne Datenzwecke
          /// </summary>
          /// <remarks>
          /// InternalHelper zum speichern eigener Daten
          /// </remarks>
          public object InternalHelper
          {
               get
               {
                    return _internalHelper;
               }
               set
               {
                    _internalHelper = value;
               }
          }
          /// <summary>
          /// die aktuelle Zelle ist die Nummer Zelle in einer MultiEditor Spalte?
          /// </summary>
          public bool CurrentCellIsNummer
          {
               get
               {
                    // With no Nummer cell the index is -1, so this is true only if the focused
                    // cell index is also -1.
                    return ContainerGrid.FocusedRecordCellIndex == _NummerCellIndex;
               }
          }
          /// <summary>
          /// aktueller Editor Type der Row
          /// </summary>
          public VGridHelper.EditorType RowEditorType
          {
               get
               {
                    return _editorType;
               }
          }
          /// <summary>
          /// holt das VGridRowHelper Objekt vom steuerelement ab
          /// </summary>
          /// <param name="controlObject"></param>
          /// <returns></returns>
          public static VGridRowHelper GetRowHelperFromControl(object controlObject)
          {

               VGridRowHelper result = null;
               if (controlObject is Control control)
               {
                    // The editor control is expected to sit directly in the grid, so its Parent is
                    // taken as the grid.
                    result = GetRowHelperFromCurrentCell(control.Parent as VGridControlBase);
               }
               if (result == null)
               {
                    // Callers always get an object back; the null object ignores writes and
                    // returns empty strings on reads, so no null check is needed.
                    result = new VGridRowHelperNullObject(new VGridControl(), new EditorRow());
               }
               return result;
          }
          /// <summary>
          /// holt das RowHelper Objekt anhand der aktuellen Zelle aus einem VGrid
          /// </summary>
          /// <param name="grid"></param>
          /// <returns></returns>
          public static VGridRowHelper GetRowHelperFromCurrentCell(VGridControlBase grid)
          {
               // The helper is taken from the focused row's Tag; a null grid or a missing focused
               // row gives the null object.
               VGridRowHelper result = grid != null ? GetRowHelper(grid.FocusedRow) : null;
               if (result == null)
               {
                    result = new VGridRowHelperNullObject(new VGridControl(), new EditorRow());
               }
               return result;
          }
          /// <summary>
          /// holt das RowHelper Objekt vom Tag der Row
          /// </summary>
          /// <param name="row"></param>
          /// <returns></returns>
          public static VGridRowHelper GetRowHelper(BaseRow row)
          {
               // Only a VGridRowHelper stored in the row's Tag is found; any other Tag content
               // gives the null object.
               var result = row != null ? row.Tag as VGridRowHelper : null;
               if (result == null)
               {
                    result = new VGridRowHelperNullObject(new VGridControl(), new EditorRow());
               }
               return result;
          }
          /// <summary>
          /// setzt den Inhalt der aktuellen Zelle im Grid (nur fuer gewoehnlicher Rows - kein Name)
          /// </summary>
          /// <param name="value"></param>
          public virtual void SetCurrentCellValue(object value)
          {
               // The open editor is closed and the focused record updated first, so the value is
               // not overwritten by pending editor content.
               ContainerGrid.CloseEditor();
               ContainerGrid.UpdateFocusedRecord();
               if (ContainerRow is MultiEditorRow)
               {
                    // Writes into whichever cell of the multi-editor row has focus, not a fixed
                    // Nummer or Name cell.
                    ContainerGrid.SetCellValue((ContainerRow as MultiEditorRow), ContainerGrid.FocusedRecord, ContainerGrid.FocusedRecordCellIndex, value);
               }
               else
               {
                    ContainerGrid.SetCellValue(ContainerRow, ContainerGrid.FocusedRecord, value);
               }
          }
          /// <summary>
          /// setzt den Inhalt der Nummer Zelle im Grid
          /// </summary>
          /// <param name="value"></param>
          public virtual void SetNummer(object value)
          {
               // Without a Nummer cell, or on a single-editor row, the call does nothing and the
               // editor stays open.
               if (ContainerRow is MultiEditorRow && _NummerCellIndex != -1)
               {
                    ContainerGrid.CloseEditor();
                    ContainerGrid.UpdateFocusedRecord();
                    ContainerGrid.SetCellValue((ContainerRow as MultiEditorRow), ContainerGrid.FocusedRecord, _NummerCellIndex, value);
               }
          }
          /// <summary>
          /// setzt den Inhalt der Name Zelle im Grid
          /// </summary>
          /// <param name="value"></param>
          public virtual void SetName(object value)
          {
               ContainerGrid.CloseEditor();
               ContainerGrid.UpdateFocusedRecord();
               // A single-editor row has just one value, which counts as the Name.
               if (ContainerRow is MultiEditorRow)
               {
                    if (_NameCellIndex != -1)
                    {
                         ContainerGrid.SetCellValue((ContainerRow as MultiEditorRow), ContainerGrid.FocusedRecord, _NameCellIndex, value);
                    }
               }
               else
               {
                    ContainerGrid.SetCellValue(ContainerRow, ContainerGrid.FocusedRecord, value);
               }
          }
          /// <summary>
          /// holt den Inhalt der Current Zelle im Grid
          /// </summary>
          /// <returns></returns>
          public virtual object GetCurrentCellValue()
          {
               object result = null;
               if (ContainerRow is MultiEditorRow)
               {
                    result = ContainerGrid.GetCellValue((ContainerRow as MultiEditorRow), ContainerGrid.FocusedRecord, ContainerGrid.FocusedRecordCellIndex);
               }
               else
               {
                    result = ContainerGrid.GetCellValue(ContainerRow, ContainerGrid.FocusedRecord);
               }
               return result;
          }
          /// <summary>
          /// holt den Inhalt der Nummer Zelle im Grid
          /// </summary>
          /// <returns></returns>
          public virtual object GetNummer()
          {
               object result = null;
               if (ContainerRow is MultiEditorRow && _NummerCellIndex != -1)
               {
                    result = ContainerGrid.GetCellValue((ContainerRow as MultiEditorRow), ContainerGrid.FocusedRecord, _NummerCellIndex);
               }
               return result;
          }
          /// <summary>
          /// holt den Inhalt der Name Zelle im Grid
          /// </summary>
          /// <returns></returns>
          public virtual object GetName()
          {
               object result = null;
               if (ContainerRow is MultiEditorRow)
               {
                    if (_NameCellIndex != -1)
                    {
                         result = ContainerGrid.GetCellValue((ContainerRow as MultiEditorRow), ContainerGrid.FocusedRecord, _NameCellIndex);
                    }
               }
               else
               {
                    // On a single-editor row the Name is the row's only value, the same as the
                    // current cell value.
                    result = ContainerGrid.GetCellValue(ContainerRow, ContainerGrid.FocusedRecord);
               }
               return result;
          }
          /// <summary>
          /// beim erzeugen einer MultiEditorRow diese Methode muss immer gerufen
          /// werden command aufs Setzen der Nummer und Name Zelle zu koennen
          /// </summary>
          /// <remarks>
          /// Methode zum setzen des Single Cell Modus fuer die Row
          /// </remarks>
          public void SetSingleCellMode()
          {
               // Only the Name index is set and no cell is added; the row's existing single cell
               // at index 0 becomes the Name cell.
               _NameCellIndex = 0;
          }
          /// <param name="Nummer"></param>
          /// <param name="row"></param>
          /// <returns></returns>
          /// <remarks>
          /// Methode zum hinzufuegen einer neuen Zelle
          /// 
          /// 
          /// Parameter:
          /// Nummer = True zum setzen der Nummer Zelle
          /// Nummer = False zum setzen der Name Zelle
          /// 
          /// an welcher Stelle die Zelle eingefuegt wird haengt von der am XtraVGrid erstellten Editor Row ab:
          /// die erste Spalte bei einem zweispaltigen Single Cell Modus hat den Index 0
          /// die zweite Spalte hat den Index 1
          /// 
          /// Dementsprechend wird wird die Zelle nach dem darstellungsmodus eingefuegt.
          /// </remarks>
          public virtual int AddZelle(bool Nummer, MultiEditorRow row)
          {
               int result;
               if (Nummer)
               {
                    result = AddNummerZelle(row);
               }
               else
               {
                    result = AddNameZelle(row);
               }
               return result;
          }
          /// <param name="row"></param>
          /// <returns></returns>
          /// <remarks>
          /// Zelle hinzufuegen als Nummer
          /// </remarks>
          public virtual int AddNummerZelle(MultiEditorRow row)
          {
               // Calling again after the Nummer cell exists adds nothing and returns the same
               // index.
               if (_NummerCellIndex == -1)
               {
                    // The Nummer cell always takes index 0, before the Name cell.
                    _NummerCellIndex = 0;
                    if (_NameCellIndex == -1)
                    {
                         // With no Name cell yet, the appended cell lands at index 0; a Name cell
                         // added later goes to index 1.
                         row.PropertiesCollection.Add();
                    }
                    else
                    {
                         // An existing Name cell is pushed from 0 to 1 by the insert, so its index
                         // is moved along.
                         _NameCellIndex = 1;
                         MultiEditorRowProperties newProperty = new MultiEditorRowProperties();
                         row.PropertiesCollection.Insert(_NummerCellIndex, newProperty);
                    }
               }
               return _NummerCellIndex;
          }
          /// <param name="row"></param>
          /// <returns></returns>
          /// <remarks>
          /// Zelle hinzufuegen als Name
          /// </remarks>
          public virtual int AddNameZelle(MultiEditorRow row)
          {
               // Calling again after the Name cell exists adds nothing and returns the same index.
               if (_NameCellIndex == -1)
               {
                    if (_NummerCellIndex == -1)
                    {
                         _NameCellIndex = 0;
                    }
                    else
                    {
                         // The Name cell follows the Nummer cell, e.g. Nummer 0, Name 1.
                         _NameCellIndex = 1;
                    }
                    row.PropertiesCollection.Add();
               }
               return _NameCellIndex;
          }
          /// <param name="row"></param>
          /// <param name="Nummer"></param>
          /// <returns></returns>
          /// <remarks>
          /// holt Properties fuer Name oder Nummer
          /// </remarks>
          public virtual RowProperties GetProperties(MultiEditorRow row, bool Nummer)
          {
               RowProperties result = null;
               // Null when the requested cell was never added, so callers must check the result.
               if (Nummer && _NummerCellIndex != -1)
               {
                    result = row.PropertiesCollection[_NummerCellIndex];
               }
               else if (!Nummer && _NameCellIndex != -1)
               {
                    result = row.PropertiesCollection[_NameCellIndex];
               }
               return result;
          }
          /// <param name="Nummer"></param>
          /// <returns></returns>
          /// <remarks>
          /// True wenn die Nummer / Name Zelle auf ReadOnly gesetzt wurde
          /// Benutzt die diese Routine auch fuer die Name Zelle.
          /// </remarks>
          public virtual bool IsReadOnly(bool Nummer)
          {
               bool result = false;
               RowProperties properties = null;
               if (ContainerRow is MultiEditorRow)
               {
                    var multiEditor = ContainerRow as MultiEditorRow;
                    properties = GetProperties(multiEditor, Nummer);
               }
               else
               {
                    properties = ContainerRow.Properties;
               }
               // A cell that does not exist counts as not read-only.
               if (!object.ReferenceEquals(properties, null))
               {
                    result = properties.ReadOnly.GetValueOrDefault();
               }
               return result;
          }
          /// <summary>
          /// ist aktuelle Zelle Nummer?
          /// Bei SingleCell Rows immer Name
          /// </summary>
          /// <param name="CellIndex"></param>
          /// <returns></returns>
          public bool IsCellNummer(int CellIndex)
          {
               // With no Nummer cell, -1 matches only a cell index of -1.
               return _NummerCellIndex == CellIndex;
          }
          private VGridControl _ContainerGrid;
          private BaseRow _ContainerRow;
          private object _internalHelper;
          private VGridHelper.EditorType _editorType;
     }
     /// <summary>
     /// Null-Objekt, welches als Repository fuer das VGridRowHelper Objekt verwendet wird.
     /// Es wurde benoetigt, weil gelegentlich bei der Abfrage der Zellenwerte ueber die VGridRowHelper.GetRowHelper() der Pointer nichtig ist.
     /// Hier an dieser Stelle gibt es keine Probleme bein Lesen und Schreiben der Werte.
     /// </summary>
     public class VGridRowHelperNullObject : VGridRowHelper
     {
          /// <summary>
          /// Internal, so only the lookup methods in this assembly create it, each time with a
          /// fresh grid and row not shown on any form.
          /// </summary>
          internal VGridRowHelperNullObject(VGridControl grid, BaseRow row)
               : base(grid, row, VGridHelper.EditorType.Text)
          {

          }
          public override void SetCurrentCellValue(object value)
          {

          }
          public override void SetNummer(object value)
          {

          }
          public override void SetName(object value)
          {

          }
          public override object GetCurrentCellValue()
          {
               return string.Empty;
          }
          public override object GetNummer()
          {
               return string.Empty;
          }
          public override object GetName()
          {
               return string.Empty;
          }
          public override int AddZelle(bool Nummer, MultiEditorRow row)
          {
               // Delegates to base, which calls the overridden AddNummerZelle or AddNameZelle
               // below, so no cell is added.
               return base.AddZelle(Nummer, row);
          }
          public override int AddNummerZelle(MultiEditorRow row)
          {
               // Reports that no Nummer cell exists.
               return -1;
          }
          public override int AddNameZelle(MultiEditorRow row)
          {
               // Reports index 0 for the Name cell without adding one.
               return 0;
          }
          public override bool IsReadOnly(bool Nummer)
          {
               return false;
          }
     }
}
