/*
 * Builds one fixed worksheet template in memory and attaches it to the WorksheetPart that is
 * passed in. Rows 1 to 21 cover columns A to N. Column A holds labels stored as indices into the
 * workbook's shared string table, and row 4 holds the numbers 1 to 12 in columns C to N. Several
 * rows hold empty styled cells in C to N, while row 16 and column B of rows 18 to 21 hold SUM
 * formulas over those rows. Style and string indices only resolve against the workbook's
 * stylesheet and shared string table, so those parts must stay in step with this sheet, and every
 * element is appended in the order the spreadsheet schema requires.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Buchungssoftware.Controls  
{
    public partial class GeneratedClass
    {
        // Worksheet-Teil erzeugen
        private void GenerateWorksheetPart3Content(WorksheetPart worksheetPart3)
        {
            // The root worksheet marks the x14ac prefix as ignorable, so consumers that do not
            // understand that namespace skip the DyDescent attributes set on rows and on the sheet
            // format below instead of rejecting the file.
            Worksheet worksheet3 = new Worksheet() { MCAttributes = new MarkupCompatibilityAttributes() { Ignorable = "x14ac" } };
            // The r prefix is the relationships namespace, which attribute values such as the page
            // setup Id belong to.
            worksheet3.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            worksheet3.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
            // The x14ac prefix must be declared here, because the Ignorable value above names it
            // and the DyDescent attributes are written in that namespace; dropping this
            // declaration leaves both pointing at an undeclared prefix.
            worksheet3.AddNamespaceDeclaration("x14ac", "http://schemas.microsoft.com/office/spreadsheetml/2009/9/ac");
            // The used range A1:N21 matches the rows written below (1 to 21) and their spans of
            // 1:14, which are columns A through N; it must be widened if rows or columns are
            // added.
            SheetDimension sheetDimension3 = new SheetDimension() { Reference = "A1:N21" };
            SheetViews sheetViews3 = new SheetViews();

            // TabSelected makes this sheet the active tab when the workbook opens, and
            // WorkbookViewId 0 ties this view to the first workbook view defined in the workbook
            // part.
            SheetView sheetView3 = new SheetView() { TabSelected = true, WorkbookViewId = (UInt32Value)0U };
            // The active cell and the selection both point at D22, one row below the last row
            // written here, so the cursor opens on an empty cell under the data.
            Selection selection3 = new Selection() { ActiveCell = "D22", SequenceOfReferences = new ListValue<StringValue>() { InnerText = "D22" } };

            sheetView3.Append(selection3);
            sheetViews3.Append(sheetView3);
            // Rows without their own Height use the 14.4 point default; row 1 overrides it with
            // 15.6, and DyDescent 0.3 is the x14ac descent value also repeated on each row.
            SheetFormatProperties sheetFormatProperties3 = new SheetFormatProperties() { BaseColumnWidth = (UInt32Value)10U, DefaultRowHeight = 14.4D, DyDescent = 0.3D };

            Columns columns3 = new Columns();
            // Min and Max are 1-based column numbers, so this entry sizes only column A;
            // CustomWidth keeps the given width instead of the default one.
            Column column1 = new Column() { Min = (UInt32Value)1U, Max = (UInt32Value)1U, Width = 17.109375D, BestFit = true, CustomWidth = true };
            // Min 2 and Max 3 make one entry cover columns B and C together, and columns D to N
            // are not listed, so they keep the width derived from BaseColumnWidth.
            Column column2 = new Column() { Min = (UInt32Value)2U, Max = (UInt32Value)3U, Width = 17D, BestFit = true, CustomWidth = true };

            columns3.Append(column1);
            columns3.Append(column2);

            // Rows are collected here and appended to the sheet data further down, in ascending
            // RowIndex order.
            SheetData sheetData3 = new SheetData();

            // Zeile 1
            Row row1 = new Row() { RowIndex = (UInt32Value)1U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, Height = 15.6D, DyDescent = 0.3D };
            // DataType SharedString makes the value text a zero-based index into the workbook's
            // shared string table rather than the displayed text, so F1 shows entry 15; StyleIndex
            // 4 is an index into the stylesheet's cell formats.
            Cell cellF1 = new Cell() { CellReference = "F1", StyleIndex = (UInt32Value)4U, DataType = CellValues.SharedString };
            CellValue cellValueF1 = new CellValue();
            cellValueF1.Text = "15";
            cellF1.Append(cellValueF1);
            row1.Append(cellF1);

            // Zeile 2
            Row row2 = new Row() { RowIndex = (UInt32Value)2U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, StyleIndex = (UInt32Value)2U, CustomFormat = true, DyDescent = 0.3D };

            // Across this sheet, the shared string cells use indices 0 through 19, so the shared
            // string table must have at least 20 entries or these labels will not resolve.
            Cell cellA2 = new Cell() { CellReference = "A2", StyleIndex = (UInt32Value)2U, DataType = CellValues.SharedString };
            CellValue cellValueA2 = new CellValue();
            cellValueA2.Text = "0";
            cellA2.Append(cellValueA2);

            // A2 and B2 repeat the row's style index 2 on the cells themselves, and they show
            // shared strings 0 and 1.
            Cell cellB2 = new Cell() { CellReference = "B2", StyleIndex = (UInt32Value)2U, DataType = CellValues.SharedString };
            CellValue cellValueB2 = new CellValue();
            cellValueB2.Text = "1";
            cellB2.Append(cellValueB2);

            // Cells within a row are appended in column order (A before B), which the schema
            // requires; a cell appended out of order produces a row that spreadsheet programs may
            // reject.
            row2.Append(cellA2);
            row2.Append(cellB2);

            // Zeile 3
            Row row3 = new Row() { RowIndex = (UInt32Value)3U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, StyleIndex = (UInt32Value)2U, CustomFormat = true, DyDescent = 0.3D };

            // Zeile 4
            Row row4 = new Row() { RowIndex = (UInt32Value)4U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A4 has no StyleIndex, so it uses style 0, the default cell format, while the numbers
            // beside it carry style 2.
            Cell cellA4 = new Cell() { CellReference = "A4", DataType = CellValues.SharedString };
            CellValue cellValueA4 = new CellValue();
            cellValueA4.Text = "2";
            cellA4.Append(cellValueA4);

            // C4 to N4 have no DataType, so their text is read as a number: C4 holds 1 and each
            // column to the right holds one more, up to 12 in N4.
            Cell cellC4 = new Cell() { CellReference = "C4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueC4 = new CellValue();
            cellValueC4.Text = "1";
            cellC4.Append(cellValueC4);

            Cell cellD4 = new Cell() { CellReference = "D4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueD4 = new CellValue();
            cellValueD4.Text = "2";
            cellD4.Append(cellValueD4);

            Cell cellE4 = new Cell() { CellReference = "E4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueE4 = new CellValue();
            cellValueE4.Text = "3";
            cellE4.Append(cellValueE4);

            Cell cellF4 = new Cell() { CellReference = "F4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueF4 = new CellValue();
            cellValueF4.Text = "4";
            cellF4.Append(cellValueF4);

            Cell cellG4 = new Cell() { CellReference = "G4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueG4 = new CellValue();
            cellValueG4.Text = "5";
            cellG4.Append(cellValueG4);

            Cell cellH4 = new Cell() { CellReference = "H4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueH4 = new CellValue();
            cellValueH4.Text = "6";
            cellH4.Append(cellValueH4);

            Cell cellI4 = new Cell() { CellReference = "I4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueI4 = new CellValue();
            cellValueI4.Text = "7";
            cellI4.Append(cellValueI4);

            Cell cellJ4 = new Cell() { CellReference = "J4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueJ4 = new CellValue();
            cellValueJ4.Text = "8";
            cellJ4.Append(cellValueJ4);

            Cell cellK4 = new Cell() { CellReference = "K4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueK4 = new CellValue();
            cellValueK4.Text = "9";
            cellK4.Append(cellValueK4);

            Cell cellL4 = new Cell() { CellReference = "L4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueL4 = new CellValue();
            cellValueL4.Text = "10";
            cellL4.Append(cellValueL4);

            Cell cellM4 = new Cell() { CellReference = "M4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueM4 = new CellValue();
            cellValueM4.Text = "11";
            cellM4.Append(cellValueM4);

            Cell cellN4 = new Cell() { CellReference = "N4", StyleIndex = (UInt32Value)2U };
            CellValue cellValueN4 = new CellValue();
            cellValueN4.Text = "12";
            cellN4.Append(cellValueN4);

            // B4 is never created, so after the label in A4 the row continues directly with C4;
            // the thirteen appends keep the A, C, D, …, N order.
            row4.Append(cellA4);
            row4.Append(cellC4);
            row4.Append(cellD4);
            row4.Append(cellE4);
            row4.Append(cellF4);
            row4.Append(cellG4);
            row4.Append(cellH4);
            row4.Append(cellI4);
            row4.Append(cellJ4);
            row4.Append(cellK4);
            row4.Append(cellL4);
            row4.Append(cellM4);
            row4.Append(cellN4);

            // Zeile 5
            Row row5 = new Row() { RowIndex = (UInt32Value)5U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A5 shows shared string 3; the cells C5 to N5 that follow are empty and exist only to
            // carry style index 1.
            Cell cellA5 = new Cell() { CellReference = "A5", DataType = CellValues.SharedString };
            CellValue cellValueA5 = new CellValue();
            cellValueA5.Text = "3";
            cellA5.Append(cellValueA5);

            // None of these twelve cells has a value, so the spreadsheet shows them blank, yet
            // they already have style 1. The B18 formula further down sums exactly this range C5
            // to N5.
            Cell cellC5 = new Cell() { CellReference = "C5", StyleIndex = (UInt32Value)1U };
            Cell cellD5 = new Cell() { CellReference = "D5", StyleIndex = (UInt32Value)1U };
            Cell cellE5 = new Cell() { CellReference = "E5", StyleIndex = (UInt32Value)1U };
            Cell cellF5 = new Cell() { CellReference = "F5", StyleIndex = (UInt32Value)1U };
            Cell cellG5 = new Cell() { CellReference = "G5", StyleIndex = (UInt32Value)1U };
            Cell cellH5 = new Cell() { CellReference = "H5", StyleIndex = (UInt32Value)1U };
            Cell cellI5 = new Cell() { CellReference = "I5", StyleIndex = (UInt32Value)1U };
            Cell cellJ5 = new Cell() { CellReference = "J5", StyleIndex = (UInt32Value)1U };
            Cell cellK5 = new Cell() { CellReference = "K5", StyleIndex = (UInt32Value)1U };
            Cell cellL5 = new Cell() { CellReference = "L5", StyleIndex = (UInt32Value)1U };
            Cell cellM5 = new Cell() { CellReference = "M5", StyleIndex = (UInt32Value)1U };
            Cell cellN5 = new Cell() { CellReference = "N5", StyleIndex = (UInt32Value)1U };

            // B5 is not created, so the row goes from A5 straight to C5; any cell inserted later
            // must keep this column order.
            row5.Append(cellA5);
            row5.Append(cellC5);
            row5.Append(cellD5);
            row5.Append(cellE5);
            row5.Append(cellF5);
            row5.Append(cellG5);
            row5.Append(cellH5);
            row5.Append(cellI5);
            row5.Append(cellJ5);
            row5.Append(cellK5);
            row5.Append(cellL5);
            row5.Append(cellM5);
            row5.Append(cellN5);

            // Zeile 6
            Row row6 = new Row() { RowIndex = (UInt32Value)6U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // Row 6 follows the same pattern as row 5: label from shared string 4 in A6, then
            // empty cells C6 to N6 with style 1.
            Cell cellA6 = new Cell() { CellReference = "A6", DataType = CellValues.SharedString };
            CellValue cellValueA6 = new CellValue();
            cellValueA6.Text = "4";
            cellA6.Append(cellValueA6);

            Cell cellC6 = new Cell() { CellReference = "C6", StyleIndex = (UInt32Value)1U };
            Cell cellD6 = new Cell() { CellReference = "D6", StyleIndex = (UInt32Value)1U };
            Cell cellE6 = new Cell() { CellReference = "E6", StyleIndex = (UInt32Value)1U };
            Cell cellF6 = new Cell() { CellReference = "F6", StyleIndex = (UInt32Value)1U };
            Cell cellG6 = new Cell() { CellReference = "G6", StyleIndex = (UInt32Value)1U };
            Cell cellH6 = new Cell() { CellReference = "H6", StyleIndex = (UInt32Value)1U };
            Cell cellI6 = new Cell() { CellReference = "I6", StyleIndex = (UInt32Value)1U };
            Cell cellJ6 = new Cell() { CellReference = "J6", StyleIndex = (UInt32Value)1U };
            Cell cellK6 = new Cell() { CellReference = "K6", StyleIndex = (UInt32Value)1U };
            Cell cellL6 = new Cell() { CellReference = "L6", StyleIndex = (UInt32Value)1U };
            Cell cellM6 = new Cell() { CellReference = "M6", StyleIndex = (UInt32Value)1U };
            Cell cellN6 = new Cell() { CellReference = "N6", StyleIndex = (UInt32Value)1U };

            // The cells are appended in column order A, C, D, …, N, with no B6 cell.
            row6.Append(cellA6);
            row6.Append(cellC6);
            row6.Append(cellD6);
            row6.Append(cellE6);
            row6.Append(cellF6);
            row6.Append(cellG6);
            row6.Append(cellH6);
            row6.Append(cellI6);
            row6.Append(cellJ6);
            row6.Append(cellK6);
            row6.Append(cellL6);
            row6.Append(cellM6);
            row6.Append(cellN6);

            // Zeile 7
            Row row7 = new Row() { RowIndex = (UInt32Value)7U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // Rows 7, 8 and 9 get only a label in column A (shared strings 5, 6 and 7); their
            // cells in C to N are not created here.
            Cell cellA7 = new Cell() { CellReference = "A7", DataType = CellValues.SharedString };
            CellValue cellValueA7 = new CellValue();
            cellValueA7.Text = "5";
            cellA7.Append(cellValueA7);

            // B20 further down sums C7 to N7 even though none of those cells exist yet; SUM treats
            // missing cells as empty, so that total starts at 0.
            row7.Append(cellA7);

            // Zeile 8
            Row row8 = new Row() { RowIndex = (UInt32Value)8U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A8 shows shared string 6, and B21 further down totals C8 to N8 of this row.
            Cell cellA8 = new Cell() { CellReference = "A8", DataType = CellValues.SharedString };
            CellValue cellValueA8 = new CellValue();
            cellValueA8.Text = "6";
            cellA8.Append(cellValueA8);

            row8.Append(cellA8);

            // Zeile 9
            Row row9 = new Row() { RowIndex = (UInt32Value)9U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A9 shows shared string 7, and no formula in this sheet reads row 9.
            Cell cellA9 = new Cell() { CellReference = "A9", DataType = CellValues.SharedString };
            CellValue cellValueA9 = new CellValue();
            cellValueA9.Text = "7";
            cellA9.Append(cellValueA9);

            row9.Append(cellA9);

            // Zeile 10
            Row row10 = new Row() { RowIndex = (UInt32Value)10U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // Row 10 repeats the label-plus-empty-cells pattern: shared string 8 in A10 and empty
            // style 1 cells from C10 to N10.
            Cell cellA10 = new Cell() { CellReference = "A10", DataType = CellValues.SharedString };
            CellValue cellValueA10 = new CellValue();
            cellValueA10.Text = "8";
            cellA10.Append(cellValueA10);

            // These twelve cells have no value and no formula referring to them; they only carry
            // style index 1.
            Cell cellC10 = new Cell() { CellReference = "C10", StyleIndex = (UInt32Value)1U };
            Cell cellD10 = new Cell() { CellReference = "D10", StyleIndex = (UInt32Value)1U };
            Cell cellE10 = new Cell() { CellReference = "E10", StyleIndex = (UInt32Value)1U };
            Cell cellF10 = new Cell() { CellReference = "F10", StyleIndex = (UInt32Value)1U };
            Cell cellG10 = new Cell() { CellReference = "G10", StyleIndex = (UInt32Value)1U };
            Cell cellH10 = new Cell() { CellReference = "H10", StyleIndex = (UInt32Value)1U };
            Cell cellI10 = new Cell() { CellReference = "I10", StyleIndex = (UInt32Value)1U };
            Cell cellJ10 = new Cell() { CellReference = "J10", StyleIndex = (UInt32Value)1U };
            Cell cellK10 = new Cell() { CellReference = "K10", StyleIndex = (UInt32Value)1U };
            Cell cellL10 = new Cell() { CellReference = "L10", StyleIndex = (UInt32Value)1U };
            Cell cellM10 = new Cell() { CellReference = "M10", StyleIndex = (UInt32Value)1U };
            Cell cellN10 = new Cell() { CellReference = "N10", StyleIndex = (UInt32Value)1U };

            row10.Append(cellA10);
            row10.Append(cellC10);
            row10.Append(cellD10);
            row10.Append(cellE10);
            row10.Append(cellF10);
            row10.Append(cellG10);
            row10.Append(cellH10);
            row10.Append(cellI10);
            row10.Append(cellJ10);
            row10.Append(cellK10);
            row10.Append(cellL10);
            row10.Append(cellM10);
            row10.Append(cellN10);

            // Zeile 11
            Row row11 = new Row() { RowIndex = (UInt32Value)11U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // Row 11 has the same layout as row 10, with shared string 9 as its label.
            Cell cellA11 = new Cell() { CellReference = "A11", DataType = CellValues.SharedString };
            CellValue cellValueA11 = new CellValue();
            cellValueA11.Text = "9";
            cellA11.Append(cellValueA11);

            Cell cellC11 = new Cell() { CellReference = "C11", StyleIndex = (UInt32Value)1U };
            Cell cellD11 = new Cell() { CellReference = "D11", StyleIndex = (UInt32Value)1U };
            Cell cellE11 = new Cell() { CellReference = "E11", StyleIndex = (UInt32Value)1U };
            Cell cellF11 = new Cell() { CellReference = "F11", StyleIndex = (UInt32Value)1U };
            Cell cellG11 = new Cell() { CellReference = "G11", StyleIndex = (UInt32Value)1U };
            Cell cellH11 = new Cell() { CellReference = "H11", StyleIndex = (UInt32Value)1U };
            Cell cellI11 = new Cell() { CellReference = "I11", StyleIndex = (UInt32Value)1U };
            Cell cellJ11 = new Cell() { CellReference = "J11", StyleIndex = (UInt32Value)1U };
            Cell cellK11 = new Cell() { CellReference = "K11", StyleIndex = (UInt32Value)1U };
            Cell cellL11 = new Cell() { CellReference = "L11", StyleIndex = (UInt32Value)1U };
            Cell cellM11 = new Cell() { CellReference = "M11", StyleIndex = (UInt32Value)1U };
            Cell cellN11 = new Cell() { CellReference = "N11", StyleIndex = (UInt32Value)1U };

            row11.Append(cellA11);
            row11.Append(cellC11);
            row11.Append(cellD11);
            row11.Append(cellE11);
            row11.Append(cellF11);
            row11.Append(cellG11);
            row11.Append(cellH11);
            row11.Append(cellI11);
            row11.Append(cellJ11);
            row11.Append(cellK11);
            row11.Append(cellL11);
            row11.Append(cellM11);
            row11.Append(cellN11);

            // Zeile 12
            Row row12 = new Row() { RowIndex = (UInt32Value)12U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A12 shows shared string 10; row 12 differs from its neighbours because its empty
            // cells C12 to N12 use style index 5 instead of 1.
            Cell cellA12 = new Cell() { CellReference = "A12", DataType = CellValues.SharedString };
            CellValue cellValueA12 = new CellValue();
            cellValueA12.Text = "10";
            cellA12.Append(cellValueA12);

            // Changing style index 5 here affects only row 12, because no other cell in this sheet
            // uses that format.
            Cell cellC12 = new Cell() { CellReference = "C12", StyleIndex = (UInt32Value)5U };
            Cell cellD12 = new Cell() { CellReference = "D12", StyleIndex = (UInt32Value)5U };
            Cell cellE12 = new Cell() { CellReference = "E12", StyleIndex = (UInt32Value)5U };
            Cell cellF12 = new Cell() { CellReference = "F12", StyleIndex = (UInt32Value)5U };
            Cell cellG12 = new Cell() { CellReference = "G12", StyleIndex = (UInt32Value)5U };
            Cell cellH12 = new Cell() { CellReference = "H12", StyleIndex = (UInt32Value)5U };
            Cell cellI12 = new Cell() { CellReference = "I12", StyleIndex = (UInt32Value)5U };
            Cell cellJ12 = new Cell() { CellReference = "J12", StyleIndex = (UInt32Value)5U };
            Cell cellK12 = new Cell() { CellReference = "K12", StyleIndex = (UInt32Value)5U };
            Cell cellL12 = new Cell() { CellReference = "L12", StyleIndex = (UInt32Value)5U };
            Cell cellM12 = new Cell() { CellReference = "M12", StyleIndex = (UInt32Value)5U };
            Cell cellN12 = new Cell() { CellReference = "N12", StyleIndex = (UInt32Value)5U };

            row12.Append(cellA12);
            row12.Append(cellC12);
            row12.Append(cellD12);
            row12.Append(cellE12);
            row12.Append(cellF12);
            row12.Append(cellG12);
            row12.Append(cellH12);
            row12.Append(cellI12);
            row12.Append(cellJ12);
            row12.Append(cellK12);
            row12.Append(cellL12);
            row12.Append(cellM12);
            row12.Append(cellN12);

            // Zeile 13
            Row row13 = new Row() { RowIndex = (UInt32Value)13U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // Row 13 has only its label, shared string 11, and no cells in C to N.
            Cell cellA13 = new Cell() { CellReference = "A13", DataType = CellValues.SharedString };
            CellValue cellValueA13 = new CellValue();
            cellValueA13.Text = "11";
            cellA13.Append(cellValueA13);

            row13.Append(cellA13);

            // Zeile 14
            Row row14 = new Row() { RowIndex = (UInt32Value)14U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A14 shows shared string 12; rows 14 and 15 are the two rows that the column totals
            // in row 16 add up.
            Cell cellA14 = new Cell() { CellReference = "A14", DataType = CellValues.SharedString };
            CellValue cellValueA14 = new CellValue();
            cellValueA14.Text = "12";
            cellA14.Append(cellValueA14);

            // C14 to N14 are empty styled cells; once values are present, each one feeds the SUM
            // in the row 16 cell of the same column.
            Cell cellC14 = new Cell() { CellReference = "C14", StyleIndex = (UInt32Value)1U };
            Cell cellD14 = new Cell() { CellReference = "D14", StyleIndex = (UInt32Value)1U };
            Cell cellE14 = new Cell() { CellReference = "E14", StyleIndex = (UInt32Value)1U };
            Cell cellF14 = new Cell() { CellReference = "F14", StyleIndex = (UInt32Value)1U };
            Cell cellG14 = new Cell() { CellReference = "G14", StyleIndex = (UInt32Value)1U };
            Cell cellH14 = new Cell() { CellReference = "H14", StyleIndex = (UInt32Value)1U };
            Cell cellI14 = new Cell() { CellReference = "I14", StyleIndex = (UInt32Value)1U };
            Cell cellJ14 = new Cell() { CellReference = "J14", StyleIndex = (UInt32Value)1U };
            Cell cellK14 = new Cell() { CellReference = "K14", StyleIndex = (UInt32Value)1U };
            Cell cellL14 = new Cell() { CellReference = "L14", StyleIndex = (UInt32Value)1U };
            Cell cellM14 = new Cell() { CellReference = "M14", StyleIndex = (UInt32Value)1U };
            Cell cellN14 = new Cell() { CellReference = "N14", StyleIndex = (UInt32Value)1U };

            row14.Append(cellA14);
            row14.Append(cellC14);
            row14.Append(cellD14);
            row14.Append(cellE14);
            row14.Append(cellF14);
            row14.Append(cellG14);
            row14.Append(cellH14);
            row14.Append(cellI14);
            row14.Append(cellJ14);
            row14.Append(cellK14);
            row14.Append(cellL14);
            row14.Append(cellM14);
            row14.Append(cellN14);

            // Zeile 15
            Row row15 = new Row() { RowIndex = (UInt32Value)15U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A15 shows shared string 13; C15 to N15 are the second input row for the totals in
            // row 16.
            Cell cellA15 = new Cell() { CellReference = "A15", DataType = CellValues.SharedString };
            CellValue cellValueA15 = new CellValue();
            cellValueA15.Text = "13";
            cellA15.Append(cellValueA15);

            // As with row 14, each of these cells is read by the row 16 formula in its own column.
            Cell cellC15 = new Cell() { CellReference = "C15", StyleIndex = (UInt32Value)1U };
            Cell cellD15 = new Cell() { CellReference = "D15", StyleIndex = (UInt32Value)1U };
            Cell cellE15 = new Cell() { CellReference = "E15", StyleIndex = (UInt32Value)1U };
            Cell cellF15 = new Cell() { CellReference = "F15", StyleIndex = (UInt32Value)1U };
            Cell cellG15 = new Cell() { CellReference = "G15", StyleIndex = (UInt32Value)1U };
            Cell cellH15 = new Cell() { CellReference = "H15", StyleIndex = (UInt32Value)1U };
            Cell cellI15 = new Cell() { CellReference = "I15", StyleIndex = (UInt32Value)1U };
            Cell cellJ15 = new Cell() { CellReference = "J15", StyleIndex = (UInt32Value)1U };
            Cell cellK15 = new Cell() { CellReference = "K15", StyleIndex = (UInt32Value)1U };
            Cell cellL15 = new Cell() { CellReference = "L15", StyleIndex = (UInt32Value)1U };
            Cell cellM15 = new Cell() { CellReference = "M15", StyleIndex = (UInt32Value)1U };
            Cell cellN15 = new Cell() { CellReference = "N15", StyleIndex = (UInt32Value)1U };

            row15.Append(cellA15);
            row15.Append(cellC15);
            row15.Append(cellD15);
            row15.Append(cellE15);
            row15.Append(cellF15);
            row15.Append(cellG15);
            row15.Append(cellH15);
            row15.Append(cellI15);
            row15.Append(cellJ15);
            row15.Append(cellK15);
            row15.Append(cellL15);
            row15.Append(cellM15);
            row15.Append(cellN15);

            // Zeile 16
            Row row16 = new Row() { RowIndex = (UInt32Value)16U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A16 shows shared string 14; the cells that follow hold one total per column for rows
            // 14 and 15.
            Cell cellA16 = new Cell() { CellReference = "A16", DataType = CellValues.SharedString };
            CellValue cellValueA16 = new CellValue();
            cellValueA16.Text = "14";
            cellA16.Append(cellValueA16);

            // B16 is empty with style 1, so column B gets no total in row 16.
            Cell cellB16 = new Cell() { CellReference = "B16", StyleIndex = (UInt32Value)1U };
            Cell cellC16 = new Cell() { CellReference = "C16", StyleIndex = (UInt32Value)1U };
            // C16 carries its own formula rather than joining the shared group that starts at D16,
            // so it can be edited without affecting D16 to N16.
            CellFormula cellFormulaC16 = new CellFormula();
            cellFormulaC16.Text = "SUM(C14:C15)";
            CellValue cellValueC16 = new CellValue();
            // A cell holding both a formula and a value stores the value as the last calculated
            // result, so readers that do not recalculate show 0 until the workbook is
            // recalculated.
            cellValueC16.Text = "0";
            cellC16.Append(cellFormulaC16);
            cellC16.Append(cellValueC16);

            Cell cellD16 = new Cell() { CellReference = "D16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaD16 = new CellFormula();
            // D16 is the master of shared formula group 0: Reference D16:N16 spans all the cells
            // that reuse this formula, and only the master stores the formula text.
            cellFormulaD16.FormulaType = CellFormulaValues.Shared;
            // This range has to cover every follower cell with SharedIndex 0; if it is shrunk or
            // D16 is removed, E16 to N16 lose their formulas.
            cellFormulaD16.Reference = "D16:N16";
            cellFormulaD16.SharedIndex = (UInt32Value)0U;
            cellFormulaD16.Text = "SUM(D14:D15)";
            CellValue cellValueD16 = new CellValue();
            cellValueD16.Text = "0";
            cellD16.Append(cellFormulaD16);
            cellD16.Append(cellValueD16);

            Cell cellE16 = new Cell() { CellReference = "E16", StyleIndex = (UInt32Value)1U };
            // E16 is a follower of group 0 with no formula text of its own, so the spreadsheet
            // program derives it by shifting the master one column right: SUM(D14:D15) becomes
            // SUM(E14:E15).
            CellFormula cellFormulaE16 = new CellFormula();
            cellFormulaE16.FormulaType = CellFormulaValues.Shared;
            cellFormulaE16.SharedIndex = (UInt32Value)0U;
            cellFormulaE16.Text = "";
            CellValue cellValueE16 = new CellValue();
            cellValueE16.Text = "0";
            cellE16.Append(cellFormulaE16);
            cellE16.Append(cellValueE16);

            Cell cellF16 = new Cell() { CellReference = "F16", StyleIndex = (UInt32Value)1U };
            // The same derivation gives SUM(F14:F15) here; each follower is offset from D16 by its
            // column distance, so N16, ten columns right of D16, becomes SUM(N14:N15).
            CellFormula cellFormulaF16 = new CellFormula();
            cellFormulaF16.FormulaType = CellFormulaValues.Shared;
            cellFormulaF16.SharedIndex = (UInt32Value)0U;
            cellFormulaF16.Text = "";
            CellValue cellValueF16 = new CellValue();
            cellValueF16.Text = "0";
            cellF16.Append(cellFormulaF16);
            cellF16.Append(cellValueF16);

            // Each follower keeps the cached value 0, consistent with the empty input cells in
            // rows 14 and 15.
            Cell cellG16 = new Cell() { CellReference = "G16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaG16 = new CellFormula();
            cellFormulaG16.FormulaType = CellFormulaValues.Shared;
            cellFormulaG16.SharedIndex = (UInt32Value)0U;
            cellFormulaG16.Text = "";
            CellValue cellValueG16 = new CellValue();
            cellValueG16.Text = "0";
            cellG16.Append(cellFormulaG16);
            cellG16.Append(cellValueG16);

            // The SharedIndex must be 0 on every follower so that it links to the D16 master
            // rather than to some other shared group.
            Cell cellH16 = new Cell() { CellReference = "H16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaH16 = new CellFormula();
            cellFormulaH16.FormulaType = CellFormulaValues.Shared;
            cellFormulaH16.SharedIndex = (UInt32Value)0U;
            cellFormulaH16.Text = "";
            CellValue cellValueH16 = new CellValue();
            cellValueH16.Text = "0";
            cellH16.Append(cellFormulaH16);
            cellH16.Append(cellValueH16);

            // This follower follows the same rule as the others, with the column letter shifted
            // from D to I.
            Cell cellI16 = new Cell() { CellReference = "I16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaI16 = new CellFormula();
            cellFormulaI16.FormulaType = CellFormulaValues.Shared;
            cellFormulaI16.SharedIndex = (UInt32Value)0U;
            cellFormulaI16.Text = "";
            CellValue cellValueI16 = new CellValue();
            cellValueI16.Text = "0";
            cellI16.Append(cellFormulaI16);
            cellI16.Append(cellValueI16);

            // This follower follows the same rule, with the column letter shifted from D to J.
            Cell cellJ16 = new Cell() { CellReference = "J16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaJ16 = new CellFormula();
            cellFormulaJ16.FormulaType = CellFormulaValues.Shared;
            cellFormulaJ16.SharedIndex = (UInt32Value)0U;
            cellFormulaJ16.Text = "";
            CellValue cellValueJ16 = new CellValue();
            cellValueJ16.Text = "0";
            cellJ16.Append(cellFormulaJ16);
            cellJ16.Append(cellValueJ16);

            // This follower follows the same rule, with the column letter shifted from D to K.
            Cell cellK16 = new Cell() { CellReference = "K16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaK16 = new CellFormula();
            cellFormulaK16.FormulaType = CellFormulaValues.Shared;
            cellFormulaK16.SharedIndex = (UInt32Value)0U;
            cellFormulaK16.Text = "";
            CellValue cellValueK16 = new CellValue();
            cellValueK16.Text = "0";
            cellK16.Append(cellFormulaK16);
            cellK16.Append(cellValueK16);

            // This follower follows the same rule, with the column letter shifted from D to L.
            Cell cellL16 = new Cell() { CellReference = "L16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaL16 = new CellFormula();
            cellFormulaL16.FormulaType = CellFormulaValues.Shared;
            cellFormulaL16.SharedIndex = (UInt32Value)0U;
            cellFormulaL16.Text = "";
            CellValue cellValueL16 = new CellValue();
            cellValueL16.Text = "0";
            cellL16.Append(cellFormulaL16);
            cellL16.Append(cellValueL16);

            // This follower follows the same rule, with the column letter shifted from D to M.
            Cell cellM16 = new Cell() { CellReference = "M16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaM16 = new CellFormula();
            cellFormulaM16.FormulaType = CellFormulaValues.Shared;
            cellFormulaM16.SharedIndex = (UInt32Value)0U;
            cellFormulaM16.Text = "";
            CellValue cellValueM16 = new CellValue();
            cellValueM16.Text = "0";
            cellM16.Append(cellFormulaM16);
            cellM16.Append(cellValueM16);

            // N16 is the last cell inside the Reference range D16:N16, which closes shared group
            // 0.
            Cell cellN16 = new Cell() { CellReference = "N16", StyleIndex = (UInt32Value)1U };
            CellFormula cellFormulaN16 = new CellFormula();
            cellFormulaN16.FormulaType = CellFormulaValues.Shared;
            cellFormulaN16.SharedIndex = (UInt32Value)0U;
            cellFormulaN16.Text = "";
            CellValue cellValueN16 = new CellValue();
            cellValueN16.Text = "0";
            cellN16.Append(cellFormulaN16);
            cellN16.Append(cellValueN16);

            // The cells are appended from A16 to N16 in column order, and the master D16 comes
            // before all of its followers.
            row16.Append(cellA16);
            row16.Append(cellB16);
            row16.Append(cellC16);
            row16.Append(cellD16);
            row16.Append(cellE16);
            row16.Append(cellF16);
            row16.Append(cellG16);
            row16.Append(cellH16);
            row16.Append(cellI16);
            row16.Append(cellJ16);
            row16.Append(cellK16);
            row16.Append(cellL16);
            row16.Append(cellM16);
            row16.Append(cellN16);

            // Zeile 17
            Row row17 = new Row() { RowIndex = (UInt32Value)17U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // Row 17 has no label cell; it starts at B17 with thirteen empty cells styled 1.
            Cell cellB17 = new Cell() { CellReference = "B17", StyleIndex = (UInt32Value)1U };
            Cell cellC17 = new Cell() { CellReference = "C17", StyleIndex = (UInt32Value)1U };
            Cell cellD17 = new Cell() { CellReference = "D17", StyleIndex = (UInt32Value)1U };
            Cell cellE17 = new Cell() { CellReference = "E17", StyleIndex = (UInt32Value)1U };
            Cell cellF17 = new Cell() { CellReference = "F17", StyleIndex = (UInt32Value)1U };
            Cell cellG17 = new Cell() { CellReference = "G17", StyleIndex = (UInt32Value)1U };
            Cell cellH17 = new Cell() { CellReference = "H17", StyleIndex = (UInt32Value)1U };
            Cell cellI17 = new Cell() { CellReference = "I17", StyleIndex = (UInt32Value)1U };
            Cell cellJ17 = new Cell() { CellReference = "J17", StyleIndex = (UInt32Value)1U };
            Cell cellK17 = new Cell() { CellReference = "K17", StyleIndex = (UInt32Value)1U };
            Cell cellL17 = new Cell() { CellReference = "L17", StyleIndex = (UInt32Value)1U };
            Cell cellM17 = new Cell() { CellReference = "M17", StyleIndex = (UInt32Value)1U };
            Cell cellN17 = new Cell() { CellReference = "N17", StyleIndex = (UInt32Value)1U };

            // The first cell in this row is B17, so the row begins at column B.
            row17.Append(cellB17);
            row17.Append(cellC17);
            row17.Append(cellD17);
            row17.Append(cellE17);
            row17.Append(cellF17);
            row17.Append(cellG17);
            row17.Append(cellH17);
            row17.Append(cellI17);
            row17.Append(cellJ17);
            row17.Append(cellK17);
            row17.Append(cellL17);
            row17.Append(cellM17);
            row17.Append(cellN17);

            // Zeile 18
            Row row18 = new Row() { RowIndex = (UInt32Value)18U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A18 shows shared string 17, while the next label, in A19, uses 16, so the string
            // indices do not rise with the row numbers.
            Cell cellA18 = new Cell() { CellReference = "A18", StyleIndex = (UInt32Value)2U, DataType = CellValues.SharedString };
            CellValue cellValueA18 = new CellValue();
            cellValueA18.Text = "17";
            cellA18.Append(cellValueA18);

            // B18 adds the twelve cells C5 to N5 one by one; for example, with C5 = 100, D5 = 50
            // and the rest empty, it yields 150. Style 3 marks it apart from the style 2 totals in
            // B20 and B21.
            Cell cellB18 = new Cell() { CellReference = "B18", StyleIndex = (UInt32Value)3U };
            CellFormula cellFormulaB18 = new CellFormula();
            // The listed cells are the contiguous range C5:N5, so SUM(C5:N5) would give the same
            // result; the explicit list must be edited cell by cell if the columns change.
            cellFormulaB18.Text = "SUM(C5,D5,E5,F5,G5,H5,I5,J5,K5,L5,M5,N5)";
            CellValue cellValueB18 = new CellValue();
            cellValueB18.Text = "0";
            cellB18.Append(cellFormulaB18);
            cellB18.Append(cellValueB18);

            row18.Append(cellA18);
            row18.Append(cellB18);

            // Zeile 19
            Row row19 = new Row() { RowIndex = (UInt32Value)19U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, StyleIndex = (UInt32Value)2U, CustomFormat = true, DyDescent = 0.3D };

            // Row 19 also carries the row-level style 2 with CustomFormat, so its unwritten cells
            // pick up that format as well.
            Cell cellA19 = new Cell() { CellReference = "A19", StyleIndex = (UInt32Value)2U, DataType = CellValues.SharedString };
            CellValue cellValueA19 = new CellValue();
            cellValueA19.Text = "16";
            cellA19.Append(cellValueA19);

            // B19 totals the row 16 totals, which makes it the sum of all entries in rows 14 and
            // 15 across C to N. For example, C14 = 2, C15 = 3 and D14 = 4 give C16 = 5 and D16 =
            // 4, so B19 = 9.
            Cell cellB19 = new Cell() { CellReference = "B19", StyleIndex = (UInt32Value)3U };
            CellFormula cellFormulaB19 = new CellFormula();
            // This is the cell named in the ignored errors list at the end, which stops the
            // inconsistent-formula marker from appearing on it.
            cellFormulaB19.Text = "SUM(C16,D16,E16,F16,G16,H16,I16,J16,K16,L16,M16,N16)";
            CellValue cellValueB19 = new CellValue();
            cellValueB19.Text = "0";
            cellB19.Append(cellFormulaB19);
            cellB19.Append(cellValueB19);

            // C19 to N19 are empty cells with style 3, the same format as B18 and B19.
            Cell cellC19 = new Cell() { CellReference = "C19", StyleIndex = (UInt32Value)3U };
            Cell cellD19 = new Cell() { CellReference = "D19", StyleIndex = (UInt32Value)3U };
            Cell cellE19 = new Cell() { CellReference = "E19", StyleIndex = (UInt32Value)3U };
            Cell cellF19 = new Cell() { CellReference = "F19", StyleIndex = (UInt32Value)3U };
            Cell cellG19 = new Cell() { CellReference = "G19", StyleIndex = (UInt32Value)3U };
            Cell cellH19 = new Cell() { CellReference = "H19", StyleIndex = (UInt32Value)3U };
            Cell cellI19 = new Cell() { CellReference = "I19", StyleIndex = (UInt32Value)3U };
            Cell cellJ19 = new Cell() { CellReference = "J19", StyleIndex = (UInt32Value)3U };
            Cell cellK19 = new Cell() { CellReference = "K19", StyleIndex = (UInt32Value)3U };
            Cell cellL19 = new Cell() { CellReference = "L19", StyleIndex = (UInt32Value)3U };
            Cell cellM19 = new Cell() { CellReference = "M19", StyleIndex = (UInt32Value)3U };
            Cell cellN19 = new Cell() { CellReference = "N19", StyleIndex = (UInt32Value)3U };

            row19.Append(cellA19);
            row19.Append(cellB19);
            row19.Append(cellC19);
            row19.Append(cellD19);
            row19.Append(cellE19);
            row19.Append(cellF19);
            row19.Append(cellG19);
            row19.Append(cellH19);
            row19.Append(cellI19);
            row19.Append(cellJ19);
            row19.Append(cellK19);
            row19.Append(cellL19);
            row19.Append(cellM19);
            row19.Append(cellN19);

            // Zeile 20
            Row row20 = new Row() { RowIndex = (UInt32Value)20U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A20 shows shared string 18, and B20 beside it totals row 7.
            Cell cellA20 = new Cell() { CellReference = "A20", StyleIndex = (UInt32Value)2U, DataType = CellValues.SharedString };
            CellValue cellValueA20 = new CellValue();
            cellValueA20.Text = "18";
            cellA20.Append(cellValueA20);

            // B20 sums C7 to N7; because row 7 has only its label cell, the result stays 0 until
            // values are entered there.
            Cell cellB20 = new Cell() { CellReference = "B20", StyleIndex = (UInt32Value)2U };
            CellFormula cellFormulaB20 = new CellFormula();
            cellFormulaB20.Text = "SUM(C7,D7,E7,F7,G7,H7,I7,J7,K7,L7,M7,N7)";
            CellValue cellValueB20 = new CellValue();
            cellValueB20.Text = "0";
            cellB20.Append(cellFormulaB20);
            cellB20.Append(cellValueB20);

            row20.Append(cellA20);
            row20.Append(cellB20);

            // Zeile 21
            Row row21 = new Row() { RowIndex = (UInt32Value)21U, Spans = new ListValue<StringValue>() { InnerText = "1:14" }, DyDescent = 0.3D };

            // A21 shows shared string 19, the highest string index used in this sheet.
            Cell cellA21 = new Cell() { CellReference = "A21", StyleIndex = (UInt32Value)2U, DataType = CellValues.SharedString };
            CellValue cellValueA21 = new CellValue();
            cellValueA21.Text = "19";
            cellA21.Append(cellValueA21);

            // B21 sums C8 to N8 in the same way that B20 sums row 7; row 8 likewise holds only its
            // label.
            Cell cellB21 = new Cell() { CellReference = "B21", StyleIndex = (UInt32Value)2U };
            CellFormula cellFormulaB21 = new CellFormula();
            cellFormulaB21.Text = "SUM(C8,D8,E8,F8,G8,H8,I8,J8,K8,L8,M8,N8)";
            CellValue cellValueB21 = new CellValue();
            cellValueB21.Text = "0";
            cellB21.Append(cellFormulaB21);
            cellB21.Append(cellValueB21);

            row21.Append(cellA21);
            row21.Append(cellB21);

            // Rows must appear in ascending RowIndex order without repeats, so this append order
            // from 1 to 21 has to be kept when rows are added or removed. Row 3 is appended even
            // though it has no cells, so that its row style is written.
            sheetData3.Append(row1);
            sheetData3.Append(row2);
            sheetData3.Append(row3);
            sheetData3.Append(row4);
            sheetData3.Append(row5);
            sheetData3.Append(row6);
            sheetData3.Append(row7);
            sheetData3.Append(row8);
            sheetData3.Append(row9);
            sheetData3.Append(row10);
            sheetData3.Append(row11);
            sheetData3.Append(row12);
            sheetData3.Append(row13);
            sheetData3.Append(row14);
            sheetData3.Append(row15);
            sheetData3.Append(row16);
            sheetData3.Append(row17);
            sheetData3.Append(row18);
            sheetData3.Append(row19);
            sheetData3.Append(row20);
            sheetData3.Append(row21);

            // Margins are given in inches: 0.787401575 inches is 2 cm (0.787401575 × 2.54 = 2.0)
            // for the top and bottom, and 0.7 inches for the left and right.
            PageMargins pageMargins3 = new PageMargins() { Left = 0.7D, Right = 0.7D, Top = 0.787401575D, Bottom = 0.787401575D, Header = 0.3D, Footer = 0.3D };
            // PaperSize 9 is A4 in the spreadsheet paper size enumeration; Id must match a
            // relationship id defined on this worksheet part.
            PageSetup pageSetup3 = new PageSetup() { PaperSize = (UInt32Value)9U, Orientation = OrientationValues.Portrait, Id = "rId1" };
            IgnoredErrors ignoredErrors3 = new IgnoredErrors();
            // Formula = true suppresses, for B19 only, the warning that a formula differs from the
            // formulas in adjacent cells.
            IgnoredError ignoredError1 = new IgnoredError() { SequenceOfReferences = new ListValue<StringValue>() { InnerText = "B19" }, Formula = true };

            ignoredErrors3.Append(ignoredError1);

            // The schema fixes the order of child elements: dimension, views, format properties,
            // columns, sheet data, margins, page setup, then ignored errors; appending them in any
            // other order gives an invalid worksheet.
            worksheet3.Append(sheetDimension3);
            worksheet3.Append(sheetViews3);
            worksheet3.Append(sheetFormatProperties3);
            worksheet3.Append(columns3);
            worksheet3.Append(sheetData3);
            worksheet3.Append(pageMargins3);
            worksheet3.Append(pageSetup3);
            worksheet3.Append(ignoredErrors3);

            // Setting the Worksheet property makes this tree the root element of the part; it is
            // written out when the package is saved.
            worksheetPart3.Worksheet = worksheet3;
        }
    }
}
