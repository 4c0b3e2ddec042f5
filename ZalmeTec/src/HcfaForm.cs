/*
 * Declares a DevExpress report that lays out a fixed form whose parts are named by box number. The
 * form has three bands, a main table of rows and cells, and a second table for charge lines. It
 * also has hundreds of labels, a few lines, calculated fields and an object data source. Every
 * control is a private field that stays null until InitializeComponent creates it, places it in a
 * band and sets its bindings, so that call has to run before anything else touches the report.
 * Dispose releases the component container, then the report itself.
 */
namespace ZalmeTec
{
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    public partial class HcfaForm : XtraReport
    {
        /// <summary>
        /// Container for non-visual components. It is initialised to null and only becomes non-null
        /// if InitializeComponent assigns it, so Dispose has to check for null before releasing it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The three bands the controls sit in. In XtraReports the Detail band prints once for each
        /// record the data source yields, and the margin bands print on each page. A control placed
        /// in Detail therefore repeats per record, while one placed in a margin band repeats per
        /// page.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        /// <summary>
        /// MainTable's rows are declared by name (TaxIdRow, FacilityRow, NpiRow, numbered rows and
        /// ChargeRow), each followed by cell fields. Declaration order in C# has no effect on
        /// layout. Which row owns which cell, and the order of rows in the table, are set only
        /// where the controls are added to their parents, so reordering or regrouping these
        /// declarations changes nothing on the printed form.
        /// </summary>
        private XRTable MainTable;
        private XRTableRow TaxIdRow;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableRow FacilityRow;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableRow NpiRow;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        /// <summary>
        /// Box25 has three labels (TaxID, EIN, SSN) and, a few lines down, two calculated fields
        /// whose suffixes match two of them, box25_ssn and box25_ein. The pairing is by name only
        /// here; any link between a label and a field is made by the bindings set up in
        /// InitializeComponent.
        /// </summary>
        private XRLabel Box25TaxIDLabel;
        /// <summary>
        /// An ObjectDataSource binds the report to ordinary .NET objects, and its configured type
        /// and members define the field names that bindings and calculated-field expressions can
        /// refer to. Renaming a property on the bound type therefore breaks any expression or
        /// binding that names it, and this shows up when the report runs rather than when the code
        /// compiles.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private XRLabel Box25EINLabel;
        private XRLabel Box25SSNLabel;
        /// <summary>
        /// A CalculatedField holds an expression that DevExpress evaluates for each record of the
        /// data source. Other expressions and bindings refer to it through its Name string, not
        /// through this C# field. Renaming the C# field alone therefore leaves the report working,
        /// while changing the Name string breaks everything that refers to it.
        /// </summary>
        private CalculatedField box25_ssn;
        private CalculatedField box25_ein;
        /// <summary>
        /// Box27 has a Yes label and a No label, and the matching pair of calculated fields,
        /// box27_y and box27_n, is declared a few lines below. The same Yes/No pattern recurs for
        /// boxes 20, 10a, 10b, 10c and 11d, each with one label and one calculated field per
        /// answer.
        /// </summary>
        private XRLabel Box27YesLabel;
        private XRLabel Box26Label;
        private XRLabel Box27NoLabel;
        private XRLabel Box28Label;
        /// <summary>
        /// A single cell field declared in the middle of the box labels; its row is decided by the
        /// layout setup, not by where it sits in this list.
        /// </summary>
        private XRTableCell xrTableCell3;
        private XRLabel Box29Label;
        /// <summary>
        /// Boxes 31, 32 and 33 each have a main label. Box31 adds a date label, Box32 adds labels
        /// with suffixes a and b, and Box33 adds a phone label plus labels with suffixes a and b.
        /// </summary>
        private XRLabel Box31DateLabel;
        private XRLabel Box31Label;
        private XRLabel Box32Label;
        private XRLabel Box33PhoneLabel;
        private XRLabel Box33Label;
        private XRLabel Box32aLabel;
        private XRLabel Box32bLabel;
        private XRLabel Box33aLabel;
        private XRLabel Box33bLabel;
        private CalculatedField box27_y;
        private CalculatedField box27_n;
        /// <summary>
        /// Row1 is declared with two cells and HeaderLabel. Declaring the header here next to Row1
        /// does not, by itself, put the label into either cell.
        /// </summary>
        private XRTableRow Row1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell16;
        private XRLabel HeaderLabel;
        /// <summary>
        /// Boxes 28 and 29 each have a single calculated field rather than a Yes/No pair, declared
        /// next to Box28Label and Box29Label above.
        /// </summary>
        private CalculatedField box28;
        private CalculatedField box29;
        /// <summary>
        /// The numbered rows Row2 to Row16 each declare two to four cell fields. The names go up by
        /// one per row, while the cell numbers under them go down, roughly by five, from one row to
        /// the next. Rows can be told apart by their names, not by any sequence in their cell
        /// numbers.
        /// </summary>
        private XRTableRow Row16;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell31;
        private XRTableRow ChargeRow;
        private XRTableCell xrTableCell19;
        private XRTableRow Row2;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRTableRow Row3;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableRow Row4;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableRow Row5;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTableRow Row6;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell111;
        private XRTableRow Row7;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTableRow Row8;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableRow Row9;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableRow Row11;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableRow Row12;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell81;
        private XRTableRow Row13;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableRow Row14;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableRow Row15;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell66;
        /// <summary>
        /// ChargeTable has one header row and twelve body rows, named 1a, 1b and so on up to 6a,
        /// 6b. After each of these thirteen rows exactly ten cell fields are declared, so any code
        /// that walks the table by position should expect ten cells per row, assuming the layout
        /// matches the declarations.
        /// </summary>
        private XRTable ChargeTable;
        private XRTableRow ChargeHeaderRow;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell199;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCell173;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell22;
        private XRTableRow ChargeRow1a;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell187;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell25;
        private XRTableRow ChargeRow1b;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell188;
        private XRTableCell xrTableCell175;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell28;
        private XRTableRow ChargeRow2a;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell36;
        private XRTableRow ChargeRow2b;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell216;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell39;
        private XRTableRow ChargeRow3a;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell217;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell42;
        private XRTableRow ChargeRow3b;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell218;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell179;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell45;
        private XRTableRow ChargeRow4a;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell193;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell167;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell48;
        private XRTableRow ChargeRow4b;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell220;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell51;
        private XRTableRow ChargeRow5a;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell221;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell182;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell54;
        private XRTableRow ChargeRow5b;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell222;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell57;
        private XRTableRow ChargeRow6a;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell223;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell184;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell60;
        private XRTableRow ChargeRow6b;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell224;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell185;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell63;
        private XRLabel Box24Line1aToMonthLabel;
        private XRLabel Box24Line1aToDayLabel;
        private XRLabel Box24Line1aToYearLabel;
        private XRLabel Box24Line1aFromYearLabel;
        private XRLabel Box24Line1aFromDayLabel;
        private XRLabel Box24Line1aFromMonthLabel;
        private XRLabel Box24Line1bLabel;
        private XRLabel Box24Line1cLabel;
        private XRLabel Box24Line1dModifier4Label;
        private XRLabel Box24Line1dModifier3Label;
        private XRLabel Box24Line1dModifier2Label;
        private XRLabel Box24Line1dModifier1Label;
        private XRLabel Box24Line1dCPTLabel;
        private XRLabel Box24Line1eLabel;
        private XRLabel Box24Line1fLabel;
        private XRLabel Box24Line1iLegacyQualifierLabel;
        private XRLabel Box24Line1jLegacyIDLabel;
        private XRLabel Box24Line1gLabel;
        private XRLabel Box24Line1hLabel;
        private XRLabel Box24Line1jRenderingIDLabel;
        /// <summary>
        /// Six calculated fields numbered 1 to 6, the same range as the six Box24 line groups. How
        /// each is computed is given only by the expression assigned to it during setup.
        /// </summary>
        private CalculatedField box24f1;
        private CalculatedField box24f2;
        private CalculatedField box24f3;
        private CalculatedField box24f4;
        private CalculatedField box24f5;
        private CalculatedField box24f6;
        private XRLabel Box24Line2aFromMonthLabel;
        private XRLabel Box24Line2aFromDayLabel;
        private XRLabel Box24Line2aFromYearLabel;
        private XRLabel Box24Line2aToMonthLabel;
        private XRLabel Box24Line2aToDayLabel;
        private XRLabel Box24Line2aToYearLabel;
        private XRLabel Box24Line2bLabel;
        private XRLabel Box24Line2cLabel;
        private XRLabel Box24Line3aFromMonthLabel;
        private XRLabel Box24Line3aFromDayLabel;
        private XRLabel Box24Line3aFromYearLabel;
        private XRLabel Box24Line3aToMonthLabel;
        private XRLabel Box24Line3aToDayLabel;
        private XRLabel Box24Line3aToYearLabel;
        private XRLabel Box24Line3bLabel;
        private XRLabel Box24Line3cLabel;
        private XRLabel Box24Line4aFromMonthLabel;
        private XRLabel Box24Line4aFromDayLabel;
        private XRLabel Box24Line4aFromYearLabel;
        private XRLabel Box24Line4aToMonthLabel;
        private XRLabel Box24Line4aToDayLabel;
        private XRLabel Box24Line4aToYearLabel;
        private XRLabel Box24Line4bLabel;
        private XRLabel Box24Line4cLabel;
        private XRLabel Box24Line5aFromMonthLabel;
        private XRLabel Box24Line5aFromDayLabel;
        private XRLabel Box24Line5aFromYearLabel;
        private XRLabel Box24Line5aToMonthLabel;
        private XRLabel Box24Line5aToDayLabel;
        private XRLabel Box24Line5aToYearLabel;
        private XRLabel Box24Line5bLabel;
        private XRLabel Box24Line5cLabel;
        private XRLabel Box24Line6aFromMonthLabel;
        private XRLabel Box24Line6aFromDayLabel;
        private XRLabel Box24Line6aFromYearLabel;
        private XRLabel Box24Line6aToMonthLabel;
        private XRLabel Box24Line6aToDayLabel;
        private XRLabel Box24Line6aToYearLabel;
        private XRLabel Box24Line6bLabel;
        private XRLabel Box24Line6cLabel;
        private XRLabel Box24Line2iLegacyQualifierLabel;
        private XRLabel Box24Line2jLegacyIDLabel;
        private XRLabel Box24Line2dCPTLabel;
        private XRLabel Box24Line2dModifier1Label;
        private XRLabel Box24Line2dModifier2Label;
        private XRLabel Box24Line2dModifier3Label;
        private XRLabel Box24Line2dModifier4Label;
        private XRLabel Box24Line2eLabel;
        private XRLabel Box24Line2fLabel;
        private XRLabel Box24Line2gLabel;
        private XRLabel Box24Line2hLabel;
        private XRLabel Box24Line2jRenderingIDLabel;
        private XRLabel Box24Line3iLegacyQualifierLabel;
        private XRLabel Box24Line3jLegacyIDLabel;
        private XRLabel Box24Line3dCPTLabel;
        private XRLabel Box24Line3dModifier1Label;
        private XRLabel Box24Line3dModifier2Label;
        private XRLabel Box24Line3dModifier3Label;
        private XRLabel Box24Line3dModifier4Label;
        private XRLabel Box24Line3eLabel;
        private XRLabel Box24Line3fLabel;
        private XRLabel Box24Line3gLabel;
        private XRLabel Box24Line3hLabel;
        private XRLabel Box24Line3jRenderingIDLabel;
        private XRLabel Box24Line4iLegacyQualifierLabel;
        private XRLabel Box24Line4jLegacyIDLabel;
        private XRLabel Box24Line4dCPTLabel;
        private XRLabel Box24Line4dModifier1Label;
        private XRLabel Box24Line4dModifier2Label;
        private XRLabel Box24Line4dModifier3Label;
        private XRLabel Box24Line4dModifier4Label;
        private XRLabel Box24Line4eLabel;
        private XRLabel Box24Line4fLabel;
        private XRLabel Box24Line4gLabel;
        private XRLabel Box24Line4hLabel;
        private XRLabel Box24Line4jRenderingIDLabel;
        private XRLabel Box24Line5iLegacyQualifierLabel;
        private XRLabel Box24Line5jLegacyIDLabel;
        private XRLabel Box24Line5dCPTLabel;
        private XRLabel Box24Line5dModifier1Label;
        private XRLabel Box24Line5dModifier2Label;
        private XRLabel Box24Line5dModifier3Label;
        private XRLabel Box24Line5dModifier4Label;
        private XRLabel Box24Line5eLabel;
        private XRLabel Box24Line5fLabel;
        private XRLabel Box24Line5gLabel;
        private XRLabel Box24Line5hLabel;
        private XRLabel Box24Line5jRenderingIDLabel;
        private XRLabel Box24Line6iLegacyQualifierLabel;
        private XRLabel Box24Line6jLegacyIDLabel;
        private XRLabel Box24Line6dCPTLabel;
        private XRLabel Box24Line6dModifier1Label;
        private XRLabel Box24Line6dModifier2Label;
        private XRLabel Box24Line6dModifier3Label;
        private XRLabel Box24Line6dModifier4Label;
        private XRLabel Box24Line6eLabel;
        private XRLabel Box24Line6fLabel;
        private XRLabel Box24Line6gLabel;
        private XRLabel Box24Line6hLabel;
        private XRLabel Box24Line6jRenderingIDLabel;
        /// <summary>
        /// Box21 has twelve diagnosis labels with suffixes A to L, declared out of alphabetical
        /// order, plus an ICD label. Box22 has a resubmission code label and a reference number
        /// label. Box19, Box20 (Yes, No and a charges label) and Box23 each have their own labels.
        /// </summary>
        private XRLabel Box19Label;
        private XRLabel Box20YesLabel;
        private XRLabel Box20NoLabel;
        private XRLabel Box21DiagnosisKLabel;
        private XRLabel Box21DiagnosisGLabel;
        private XRLabel Box21DiagnosisJLabel;
        private XRLabel Box21DiagnosisFLabel;
        private XRLabel Box21DiagnosisILabel;
        private XRLabel Box21DiagnosisELabel;
        private XRLabel Box21DiagnosisLLabel;
        private XRLabel Box21DiagnosisHLabel;
        private XRLabel Box21DiagnosisDLabel;
        private XRLabel Box21DiagnosisCLabel;
        private XRLabel Box21DiagnosisBLabel;
        private XRLabel Box21DiagnosisALabel;
        private XRLabel Box21ICDLabel;
        private XRLabel Box23Label;
        private XRLabel Box22RefNoLabel;
        private XRLabel Box22ResubmissionCodeLabel;
        /// <summary>
        /// XRLine draws a straight line between the bounds it is given. There are three such line
        /// fields, and where each one falls on the page is set entirely by the layout setup.
        /// </summary>
        private XRLine xrLine1;
        private XRLabel Box20ChargesLabel;
        private CalculatedField box20_y;
        private CalculatedField box20_n;
        /// <summary>
        /// Dates in boxes 14 to 18 are each split into separate month, day and year labels, and
        /// boxes 16 and 18 have both a from date and a to date. Boxes 14 and 15 add a qualifier
        /// label, and box 17 has its own qualifier labels, an a label and a b NPI label.
        /// </summary>
        private XRLabel Box14QualLabel;
        private XRLabel Box14MonthLabel;
        private XRLabel Box14DayLabel;
        private XRLabel Box14YearLabel;
        private XRLabel Box15MonthLabel;
        private XRLabel Box15DayLabel;
        private XRLabel Box15YearLabel;
        private XRLabel Box15QualLabel;
        private XRLabel Box16FromMonthLabel;
        private XRLabel Box16FromDayLabel;
        private XRLabel Box16FromYearLabel;
        private XRLabel Box16ToMonthLabel;
        private XRLabel Box16ToDayLabel;
        private XRLabel Box16ToYearLabel;
        private XRLabel Box17Label;
        private XRLabel Box17QualLabel;
        private XRLabel Box17bNPILabel;
        private XRLabel Box17aQualLabel;
        private XRLabel Box17aLabel;
        private XRLabel Box18FromMonthLabel;
        private XRLabel Box18FromDayLabel;
        private XRLabel Box18FromYearLabel;
        private XRLabel Box18ToMonthLabel;
        private XRLabel Box18ToDayLabel;
        private XRLabel Box18ToYearLabel;
        /// <summary>
        /// Labels for boxes 2 to 13, with several boxes split across more than one label. Box3 has
        /// male and female labels and a birth date split into month, day and year. Box5 has
        /// address, city, state, zip and phone labels, and box12 has a date label and a signed
        /// label.
        /// </summary>
        private XRLabel Box2Label;
        private XRLabel Box3MaleLabel;
        private XRLabel Box3FemaleLabel;
        private XRLabel Box3MonthLabel;
        private XRLabel Box3DayLabel;
        private XRLabel Box3YearLabel;
        private XRLabel Box5AddressLabel;
        private XRLabel Box5CityLabel;
        private XRLabel Box5PhoneLabel;
        private XRLabel Box5ZipLabel;
        private XRLabel Box9Label;
        private XRLabel Box9aLabel;
        private XRLabel Box9dLabel;
        private XRLabel Box10dLabel;
        private XRLabel Box11dYesLabel;
        private XRLabel Box11dNoLabel;
        private XRLabel Box12DateLabel;
        private XRLabel Box12SignedLabel;
        private XRLabel Box13SignedLabel;
        /// <summary>
        /// box3_male and box3_female, declared apart, mirror Box3MaleLabel and Box3FemaleLabel.
        /// box11_male and box11_female mirror Box11aMaleLabel and Box11aFemaleLabel in the same
        /// way.
        /// </summary>
        private CalculatedField box3_male;
        /// <summary>
        /// Box6 has four labels (Self, Spouse, Child, Other), and four calculated fields, box6_1 to
        /// box6_4, are declared a few lines below. The counts match, but the numbers give no order
        /// of their own; which field feeds which label comes only from the bindings.
        /// </summary>
        private XRLabel Box6SelfLabel;
        private XRLabel Box6SpouseLabel;
        private XRLabel Box6ChildLabel;
        private XRLabel Box6OtherLabel;
        private CalculatedField box3_female;
        /// <summary>
        /// The box 7 labels mirror box 5 in shape (address, city, state, zip and phone), while
        /// Box1a and Box4 each have a single label.
        /// </summary>
        private XRLabel Box1aLabel;
        private XRLabel Box4Label;
        private XRLabel Box7AddressLabel;
        private XRLabel Box7StateLabel;
        private XRLabel Box7CityLabel;
        private CalculatedField box6_1;
        private CalculatedField box6_2;
        private CalculatedField box6_3;
        private CalculatedField box6_4;
        private XRLabel Box7ZipLabel;
        private XRLabel Box7PhoneLabel;
        /// <summary>
        /// Box11 has a main label, a/b/c labels, and a birth date split into day, month and year
        /// labels, declared in that order here. Box11b also has a qualifier label. Box11d's Yes/No
        /// pair of calculated fields sits between them.
        /// </summary>
        private XRLabel Box11Label;
        private XRLabel Box11aMaleLabel;
        private XRLabel Box11aFemaleLabel;
        private XRLabel Box11aDayLabel;
        private XRLabel Box11aMonthLabel;
        private XRLabel Box11aYearLabel;
        private CalculatedField box11_male;
        private CalculatedField box11_female;
        private XRLabel Box11bQualifierLabel;
        private CalculatedField box11d_y;
        private CalculatedField box11d_n;
        private XRLabel Box11bLabel;
        private XRLabel Box11cLabel;
        /// <summary>
        /// There are seven Box1_ labels and seven box1_ calculated fields, numbered 1 to 7. The
        /// labels are declared in descending order and the fields in ascending order, but
        /// declaration order has no effect on which field feeds which label.
        /// </summary>
        private XRLabel Box1_7Label;
        private XRLabel Box1_6Label;
        private XRLabel Box1_5Label;
        private XRLabel Box1_4Label;
        private XRLabel Box1_3Label;
        private XRLabel Box1_1Label;
        private XRLabel Box1_2Label;
        private CalculatedField box1_1;
        private CalculatedField box1_2;
        private CalculatedField box1_3;
        private CalculatedField box1_4;
        private CalculatedField box1_5;
        private CalculatedField box1_6;
        private CalculatedField box1_7;
        /// <summary>
        /// Box10a, 10b and 10c each have a Yes label and a No label, and 10b also has a state
        /// label. The six calculated fields below are one Yes field and one No field for each of
        /// the three.
        /// </summary>
        private XRLabel Box10aYesLabel;
        private XRLabel Box10aNoLabel;
        private XRLabel Box10bStateLabel;
        private XRLabel Box10bYesLabel;
        private XRLabel Box10bNoLabel;
        private XRLabel Box10cYesLabel;
        private XRLabel Box10cNoLabel;
        private CalculatedField box10a_y;
        private CalculatedField box10a_n;
        private CalculatedField box10b_y;
        private CalculatedField box10b_n;
        private CalculatedField box10c_y;
        private CalculatedField box10c_n;
        private XRLabel Box5StateLabel;
        /// <summary>
        /// TitleLabel and the numbered xrLabel fields carry no box number in their names, so their
        /// text and position can only be learned from their configuration. Their numbers are
        /// neither contiguous nor declared in order, so they cannot be used to locate a label on
        /// the form.
        /// </summary>
        private XRLabel TitleLabel;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRLabel xrLabel12;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel223;
        private XRLabel xrLabel224;
        private XRLabel xrLabel228;
        private XRLabel xrLabel227;
        private XRLabel xrLabel226;
        private XRLabel xrLabel225;
        private XRLabel xrLabel229;
        private XRLabel xrLabel238;
        private XRLabel xrLabel243;
        private XRLabel xrLabel242;
        private XRLabel xrLabel241;
        private XRLabel xrLabel240;
        private XRLabel xrLabel239;
        private XRLabel xrLabel244;
        private XRLabel xrLabel246;
        private XRLabel xrLabel245;
        private XRLabel xrLabel247;
        private XRLabel xrLabel248;
        private XRLabel xrLabel249;
        private XRLabel xrLabel251;
        private XRLabel xrLabel250;
        private XRLabel xrLabel252;
        private XRLabel xrLabel253;
        private XRLabel xrLabel254;
        private XRLabel xrLabel255;
        private XRLabel xrLabel256;
        private XRLabel xrLabel257;
        private XRLabel xrLabel270;
        private XRLabel xrLabel271;
        private XRLabel xrLabel266;
        private XRLabel xrLabel264;
        private XRLabel xrLabel265;
        private XRLabel xrLabel263;
        private XRLabel xrLabel262;
        private XRLabel xrLabel258;
        private XRLabel xrLabel272;
        private XRLabel xrLabel273;
        private XRLabel xrLabel269;
        private XRLabel xrLabel267;
        private XRLabel xrLabel276;
        private XRLabel xrLabel259;
        private XRLabel xrLabel274;
        private XRLabel xrLabel275;
        private XRLabel xrLabel268;
        private XRLabel xrLabel277;
        private XRLabel xrLabel260;
        private XRLabel xrLabel261;
        private XRLabel xrLabel281;
        private XRLabel xrLabel279;
        private XRLabel xrLabel280;
        private XRLabel xrLabel278;
        private XRLabel xrLabel287;
        private XRLabel xrLabel286;
        private XRLabel xrLabel283;
        private XRLabel xrLabel282;
        private XRLabel xrLabel288;
        private XRLabel xrLabel285;
        private XRLabel xrLabel284;
        private XRLabel xrLabel289;
        private XRLabel xrLabel290;
        private XRLabel xrLabel293;
        private XRLabel xrLabel292;
        private XRLabel xrLabel291;
        private XRLabel xrLabel300;
        private XRLabel xrLabel299;
        private XRLabel xrLabel298;
        private XRLabel xrLabel297;
        private XRLabel xrLabel294;
        private XRLabel xrLabel295;
        private XRLabel xrLabel296;
        private XRLabel xrLabel301;
        private XRLabel xrLabel305;
        private XRLabel xrLabel303;
        private XRLabel xrLabel304;
        private XRLabel xrLabel302;
        private XRLabel xrLabel310;
        private XRLabel xrLabel309;
        private XRLabel xrLabel308;
        private XRLabel xrLabel307;
        private XRLabel xrLabel306;
        private XRLabel xrLabel317;
        private XRLabel xrLabel318;
        private XRLabel xrLabel319;
        private XRLabel xrLabel314;
        private XRLabel xrLabel315;
        private XRLabel xrLabel316;
        private XRLabel xrLabel311;
        private XRLabel xrLabel312;
        private XRLabel xrLabel313;
        private XRLabel xrLabel323;
        private XRLabel xrLabel322;
        private XRLabel xrLabel321;
        private XRLabel xrLabel320;
        private XRLabel xrLabel324;
        private XRLabel xrLabel330;
        private XRLabel xrLabel331;
        private XRLabel xrLabel332;
        private XRLabel xrLabel329;
        private XRLabel xrLabel328;
        private XRLabel xrLabel327;
        private XRLabel xrLabel326;
        private XRLabel xrLabel325;
        private XRLabel xrLabel334;
        private XRLabel xrLabel333;
        private XRLabel xrLabel336;
        private XRLabel xrLabel335;
        private XRLabel xrLabel339;
        private XRLabel xrLabel338;
        private XRLabel xrLabel337;
        private XRLabel xrLabel341;
        private XRLabel xrLabel340;
        private XRLabel xrLabel343;
        private XRLabel xrLabel342;
        private XRLabel xrLabel344;
        private XRLabel xrLabel345;
        private XRLabel xrLabel346;
        private XRLabel xrLabel348;
        private XRLabel xrLabel347;
        private XRLabel xrLabel350;
        private XRLabel xrLabel349;
        private XRLabel xrLabel351;
        private XRLabel xrLabel352;
        private XRLabel xrLabel353;
        private XRLabel xrLabel354;
        private XRLabel xrLabel355;
        private XRLabel xrLabel356;
        private XRLabel xrLabel359;
        private XRLabel xrLabel358;
        private XRLabel xrLabel357;
        private XRLabel xrLabel362;
        private XRLabel xrLabel363;
        private XRLabel xrLabel361;
        private XRLabel xrLabel360;
        private XRLabel xrLabel365;
        private XRLabel xrLabel364;
        private XRLabel xrLabel367;
        private XRLabel xrLabel366;
        private XRLabel xrLabel368;
        private XRLabel xrLabel369;
        private XRLabel xrLabel370;
        private XRLabel xrLabel373;
        private XRLabel xrLabel374;
        private XRTableCell xrTableCell11;
        private XRLabel xrLabel372;
        private XRLabel xrLabel371;
        private XRLabel xrLabel377;
        private XRLabel xrLabel378;
        private XRLabel xrLabel375;
        private XRLabel xrLabel376;
        private XRLine xrLine3;
        private XRLine xrLine2;

        /// <summary>
        /// The form's layout, bindings and calculated fields are built by InitializeComponent and
        /// its parts; the caller sets DataSource to the HCFA records, one form per record.
        /// </summary>
        public HcfaForm()
        {
            // This has to be the first statement. Every control field is null until this call
            // creates it, so any use of a control or calculated field placed before it would throw
            // a NullReferenceException.
            InitializeComponent();
        }

        /// <summary>
        /// Follows the standard .NET dispose pattern. disposing is true when called through
        /// Dispose() and false when called from a finalizer, and in the finalizer case managed
        /// objects such as the container must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. The container is released only on the disposing path,
            // and only if it was ever assigned, because it starts out null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report releases its own resources on both paths. This runs after the
            // container, so the contained components are released before the report that owns
            // them.
            base.Dispose(disposing);
        }
    }
}
