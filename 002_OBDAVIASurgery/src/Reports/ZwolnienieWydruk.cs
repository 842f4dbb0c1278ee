/*
 * ZwolnienieWydruk is one part of a partial DevExpress XtraReport class, and this part only
 * declares the fields that make up the printed layout. There are three bands: Detail, a top margin
 * and a bottom margin. There is also a WinForms BindingSource, a picture box, a large set of
 * XRLabel controls and many report Parameter objects. The parameters are named by a two-number
 * scheme, paramGG_II, where the first number picks a group and the second a position within it.
 * Every field starts out null, because none of these declarations has an initializer. Values,
 * positions, bindings and band membership all come from assignments made elsewhere in the class,
 * and the rest of the report can use a control only after that code has run.
 */
namespace OBDAVIA.Surgery.Reports {
    using DevExpress.XtraReports.UI;

    public partial class ZwolnienieWydruk : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// The IContainer is kept in a field so that the same object can be handed to components
        /// that register with a container. A later call can then reach all of them through this one
        /// reference. It is null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The detail band is the one XtraReports repeats for each record of the report's data
        /// source. Controls placed here are printed once per row, not once per page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// The bottom margin band is printed in the page's lower margin on every page. The top
        /// margin band is declared near the end of this list as the public TopMargin1, so the two
        /// margin fields differ in visibility.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The BindingSource lives in System.Windows.Forms, so this report type needs that assembly
        /// at run time even though XtraReport itself is not a form. A BindingSource can act as a
        /// data source that points to a list or object set later. Whatever it points to decides how
        /// many times the Detail band repeats.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceSickLeave;
        /// <summary>
        /// XRLabel fields hold the static captions and value boxes of the form. The numeric
        /// suffixes follow no order that matches the parameter suffixes. For example, xrLabel98
        /// sits next to param07_01 and xrLabel106 next to param08_01, so a label's number says
        /// nothing about which parameter it relates to.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        /// <summary>
        /// Group 01 of the parameters runs from param01_01 to param01_11, 11 fields in total. A
        /// Parameter holds a value that a caller can set before the report builds its document.
        /// Nothing in these declarations attaches a parameter to any label; that link exists only
        /// through property assignments on these objects.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param01_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// These are the remaining members of group 01, in order from 02 to 11. Unlike most later
        /// groups, they are declared as a plain run without labels between them.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param01_02;
        private DevExpress.XtraReports.Parameters.Parameter param01_03;
        private DevExpress.XtraReports.Parameters.Parameter param01_04;
        private DevExpress.XtraReports.Parameters.Parameter param01_05;
        private DevExpress.XtraReports.Parameters.Parameter param01_06;
        private DevExpress.XtraReports.Parameters.Parameter param01_07;
        private DevExpress.XtraReports.Parameters.Parameter param01_08;
        private DevExpress.XtraReports.Parameters.Parameter param01_09;
        private DevExpress.XtraReports.Parameters.Parameter param01_10;
        private DevExpress.XtraReports.Parameters.Parameter param01_11;
        /// <summary>
        /// Group 02 has 22 parameters, param02_01 to param02_22. Each is declared directly after an
        /// XRLabel. The pairs appear in scrambled suffix order: 19, 18, 20, 22 and so on. Because
        /// field order has no effect in C#, this ordering carries no meaning, and reordering the
        /// lines changes nothing at run time.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.Parameters.Parameter param02_19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.Parameters.Parameter param02_18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.Parameters.Parameter param02_20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.Parameters.Parameter param02_22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.Parameters.Parameter param02_21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.Parameters.Parameter param02_17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.Parameters.Parameter param02_13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.Parameters.Parameter param02_12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.Parameters.Parameter param02_14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.Parameters.Parameter param02_16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.Parameters.Parameter param02_15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.Parameters.Parameter param02_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.Parameters.Parameter param02_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.Parameters.Parameter param02_09;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.Parameters.Parameter param02_11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.Parameters.Parameter param02_10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.Parameters.Parameter param02_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.Parameters.Parameter param02_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.Parameters.Parameter param02_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.Parameters.Parameter param02_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter param02_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.Parameters.Parameter param02_04;
        /// <summary>
        /// This run of 31 labels, xrLabel34 to xrLabel64, has no parameters between them. Its size
        /// equals the 31 group-03 parameters declared right after it. Any correspondence between
        /// the two sets comes only from property assignments, not from the declarations.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        /// <summary>
        /// Group 03 covers param03_01 to param03_31 with no gaps. Renaming any of these fields
        /// requires changing every reference in all parts of the partial class, because all parts
        /// compile into one type and share these field names.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param03_01;
        private DevExpress.XtraReports.Parameters.Parameter param03_02;
        private DevExpress.XtraReports.Parameters.Parameter param03_03;
        private DevExpress.XtraReports.Parameters.Parameter param03_04;
        private DevExpress.XtraReports.Parameters.Parameter param03_05;
        private DevExpress.XtraReports.Parameters.Parameter param03_06;
        private DevExpress.XtraReports.Parameters.Parameter param03_07;
        private DevExpress.XtraReports.Parameters.Parameter param03_08;
        private DevExpress.XtraReports.Parameters.Parameter param03_09;
        private DevExpress.XtraReports.Parameters.Parameter param03_10;
        private DevExpress.XtraReports.Parameters.Parameter param03_11;
        private DevExpress.XtraReports.Parameters.Parameter param03_12;
        private DevExpress.XtraReports.Parameters.Parameter param03_13;
        private DevExpress.XtraReports.Parameters.Parameter param03_14;
        private DevExpress.XtraReports.Parameters.Parameter param03_15;
        private DevExpress.XtraReports.Parameters.Parameter param03_16;
        private DevExpress.XtraReports.Parameters.Parameter param03_17;
        private DevExpress.XtraReports.Parameters.Parameter param03_18;
        private DevExpress.XtraReports.Parameters.Parameter param03_19;
        private DevExpress.XtraReports.Parameters.Parameter param03_20;
        private DevExpress.XtraReports.Parameters.Parameter param03_21;
        private DevExpress.XtraReports.Parameters.Parameter param03_22;
        private DevExpress.XtraReports.Parameters.Parameter param03_23;
        private DevExpress.XtraReports.Parameters.Parameter param03_24;
        private DevExpress.XtraReports.Parameters.Parameter param03_25;
        private DevExpress.XtraReports.Parameters.Parameter param03_26;
        private DevExpress.XtraReports.Parameters.Parameter param03_27;
        private DevExpress.XtraReports.Parameters.Parameter param03_28;
        private DevExpress.XtraReports.Parameters.Parameter param03_29;
        private DevExpress.XtraReports.Parameters.Parameter param03_30;
        private DevExpress.XtraReports.Parameters.Parameter param03_31;
        /// <summary>
        /// This second block holds 33 labels, from xrLabel65 through xrLabel97, with no interleaved
        /// parameters. The count differs from the 31 parameters of group 06 that follow it, so the
        /// two cannot be matched one to one by count alone.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        /// <summary>
        /// Group 06 is declared in a shuffled order: 21, 22, 23, 20, 17 and so on down to 10. Its
        /// eleventh member, param06_11, is declared apart from the rest, just before the picture
        /// box. Anyone searching for group 06 must look there too, or the group will seem to skip
        /// 11.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param06_21;
        private DevExpress.XtraReports.Parameters.Parameter param06_22;
        private DevExpress.XtraReports.Parameters.Parameter param06_23;
        private DevExpress.XtraReports.Parameters.Parameter param06_20;
        private DevExpress.XtraReports.Parameters.Parameter param06_17;
        private DevExpress.XtraReports.Parameters.Parameter param06_18;
        private DevExpress.XtraReports.Parameters.Parameter param06_19;
        private DevExpress.XtraReports.Parameters.Parameter param06_24;
        private DevExpress.XtraReports.Parameters.Parameter param06_29;
        private DevExpress.XtraReports.Parameters.Parameter param06_30;
        private DevExpress.XtraReports.Parameters.Parameter param06_31;
        private DevExpress.XtraReports.Parameters.Parameter param06_28;
        private DevExpress.XtraReports.Parameters.Parameter param06_25;
        private DevExpress.XtraReports.Parameters.Parameter param06_26;
        private DevExpress.XtraReports.Parameters.Parameter param06_27;
        private DevExpress.XtraReports.Parameters.Parameter param06_16;
        private DevExpress.XtraReports.Parameters.Parameter param06_05;
        private DevExpress.XtraReports.Parameters.Parameter param06_06;
        private DevExpress.XtraReports.Parameters.Parameter param06_07;
        private DevExpress.XtraReports.Parameters.Parameter param06_04;
        private DevExpress.XtraReports.Parameters.Parameter param06_01;
        private DevExpress.XtraReports.Parameters.Parameter param06_02;
        private DevExpress.XtraReports.Parameters.Parameter param06_03;
        private DevExpress.XtraReports.Parameters.Parameter param06_08;
        private DevExpress.XtraReports.Parameters.Parameter param06_13;
        private DevExpress.XtraReports.Parameters.Parameter param06_14;
        private DevExpress.XtraReports.Parameters.Parameter param06_15;
        private DevExpress.XtraReports.Parameters.Parameter param06_12;
        private DevExpress.XtraReports.Parameters.Parameter param06_09;
        private DevExpress.XtraReports.Parameters.Parameter param06_10;
        /// <summary>
        /// Group 07 has 8 parameters, param07_01 to param07_08. Each follows one label from
        /// xrLabel98 to xrLabel105, in mixed order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.Parameters.Parameter param07_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.Parameters.Parameter param07_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.Parameters.Parameter param07_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.Parameters.Parameter param07_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.Parameters.Parameter param07_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.Parameters.Parameter param07_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.Parameters.Parameter param07_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.Parameters.Parameter param07_03;
        /// <summary>
        /// Group 08 pairs five labels, xrLabel106 to xrLabel110, with param08_01 to param08_05. Its
        /// pairs are listed 04, 05, 03, 01, 02.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.Parameters.Parameter param08_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.Parameters.Parameter param08_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.Parameters.Parameter param08_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.Parameters.Parameter param08_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.Parameters.Parameter param08_02;
        /// <summary>
        /// Group 09 is the second-largest interleaved group, with 25 parameters from param09_01 to
        /// param09_25 declared between xrLabel111 and xrLabel136. The label numbers and parameter
        /// suffixes run in different orders. For instance, xrLabel128 sits next to param09_13 and
        /// xrLabel118 next to param09_01.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.Parameters.Parameter param09_13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        private DevExpress.XtraReports.Parameters.Parameter param09_12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel130;
        private DevExpress.XtraReports.Parameters.Parameter param09_14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        private DevExpress.XtraReports.Parameters.Parameter param09_22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.Parameters.Parameter param09_21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.Parameters.Parameter param09_17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel131;
        private DevExpress.XtraReports.Parameters.Parameter param09_16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel135;
        private DevExpress.XtraReports.Parameters.Parameter param09_23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel136;
        private DevExpress.XtraReports.Parameters.Parameter param09_24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel132;
        private DevExpress.XtraReports.Parameters.Parameter param09_15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel133;
        private DevExpress.XtraReports.Parameters.Parameter param09_25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.Parameters.Parameter param09_20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.Parameters.Parameter param09_11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        private DevExpress.XtraReports.Parameters.Parameter param09_10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.Parameters.Parameter param09_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.Parameters.Parameter param09_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        private DevExpress.XtraReports.Parameters.Parameter param09_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.Parameters.Parameter param09_09;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.Parameters.Parameter param09_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.Parameters.Parameter param09_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.Parameters.Parameter param09_19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.Parameters.Parameter param09_18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.Parameters.Parameter param09_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.Parameters.Parameter param09_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.Parameters.Parameter param09_05;
        /// <summary>
        /// Here 19 labels, xrLabel134 and xrLabel137 to xrLabel154, are declared without
        /// parameters. The count matches the 19 group-10 parameters that follow. xrLabel134 is
        /// listed among these labels rather than with group 09, where its neighbours are numbered.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel149;
        private DevExpress.XtraReports.UI.XRLabel xrLabel146;
        private DevExpress.XtraReports.UI.XRLabel xrLabel147;
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        private DevExpress.XtraReports.UI.XRLabel xrLabel153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel151;
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        private DevExpress.XtraReports.UI.XRLabel xrLabel145;
        private DevExpress.XtraReports.UI.XRLabel xrLabel138;
        private DevExpress.XtraReports.UI.XRLabel xrLabel139;
        private DevExpress.XtraReports.UI.XRLabel xrLabel134;
        private DevExpress.XtraReports.UI.XRLabel xrLabel137;
        private DevExpress.XtraReports.UI.XRLabel xrLabel140;
        private DevExpress.XtraReports.UI.XRLabel xrLabel143;
        private DevExpress.XtraReports.UI.XRLabel xrLabel144;
        private DevExpress.XtraReports.UI.XRLabel xrLabel141;
        private DevExpress.XtraReports.UI.XRLabel xrLabel142;
        /// <summary>
        /// Group 10 runs from param10_01 to param10_19 in plain order, with no labels between them.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param10_01;
        private DevExpress.XtraReports.Parameters.Parameter param10_02;
        private DevExpress.XtraReports.Parameters.Parameter param10_03;
        private DevExpress.XtraReports.Parameters.Parameter param10_04;
        private DevExpress.XtraReports.Parameters.Parameter param10_05;
        private DevExpress.XtraReports.Parameters.Parameter param10_06;
        private DevExpress.XtraReports.Parameters.Parameter param10_07;
        private DevExpress.XtraReports.Parameters.Parameter param10_08;
        private DevExpress.XtraReports.Parameters.Parameter param10_09;
        private DevExpress.XtraReports.Parameters.Parameter param10_10;
        private DevExpress.XtraReports.Parameters.Parameter param10_11;
        private DevExpress.XtraReports.Parameters.Parameter param10_12;
        private DevExpress.XtraReports.Parameters.Parameter param10_13;
        private DevExpress.XtraReports.Parameters.Parameter param10_14;
        private DevExpress.XtraReports.Parameters.Parameter param10_15;
        private DevExpress.XtraReports.Parameters.Parameter param10_16;
        private DevExpress.XtraReports.Parameters.Parameter param10_17;
        private DevExpress.XtraReports.Parameters.Parameter param10_18;
        private DevExpress.XtraReports.Parameters.Parameter param10_19;
        /// <summary>
        /// Group 11 has 5 parameters, param11_01 to param11_05. They are paired with labels
        /// xrLabel160 to xrLabel164 in the order 04, 05, 03, 01, 02, the same shuffle that group 08
        /// shows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel163;
        private DevExpress.XtraReports.Parameters.Parameter param11_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel164;
        private DevExpress.XtraReports.Parameters.Parameter param11_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel162;
        private DevExpress.XtraReports.Parameters.Parameter param11_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel160;
        private DevExpress.XtraReports.Parameters.Parameter param11_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel161;
        private DevExpress.XtraReports.Parameters.Parameter param11_02;
        /// <summary>
        /// This block of five labels, xrLabel155 to xrLabel159, stands on its own. The count
        /// matches the five group-12 parameters declared next.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel158;
        private DevExpress.XtraReports.UI.XRLabel xrLabel159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRLabel xrLabel155;
        private DevExpress.XtraReports.UI.XRLabel xrLabel156;
        /// <summary>
        /// Group 12 covers param12_01 to param12_05 in plain order.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param12_01;
        private DevExpress.XtraReports.Parameters.Parameter param12_02;
        private DevExpress.XtraReports.Parameters.Parameter param12_03;
        private DevExpress.XtraReports.Parameters.Parameter param12_04;
        private DevExpress.XtraReports.Parameters.Parameter param12_05;
        /// <summary>
        /// Group 14 is declared before group 13, again showing that declaration order does not
        /// follow group numbers. Its eight parameters are listed from 08 down to 01, each next to a
        /// label numbered xrLabel173 to xrLabel180.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel178;
        private DevExpress.XtraReports.Parameters.Parameter param14_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel177;
        private DevExpress.XtraReports.Parameters.Parameter param14_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel180;
        private DevExpress.XtraReports.Parameters.Parameter param14_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel179;
        private DevExpress.XtraReports.Parameters.Parameter param14_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel174;
        private DevExpress.XtraReports.Parameters.Parameter param14_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel173;
        private DevExpress.XtraReports.Parameters.Parameter param14_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel176;
        private DevExpress.XtraReports.Parameters.Parameter param14_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel175;
        private DevExpress.XtraReports.Parameters.Parameter param14_01;
        /// <summary>
        /// Group 13 has eight parameters, param13_01 to param13_08. Each is paired with a label
        /// numbered xrLabel165 to xrLabel172.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel170;
        private DevExpress.XtraReports.Parameters.Parameter param13_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel169;
        private DevExpress.XtraReports.Parameters.Parameter param13_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel172;
        private DevExpress.XtraReports.Parameters.Parameter param13_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel171;
        private DevExpress.XtraReports.Parameters.Parameter param13_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel166;
        private DevExpress.XtraReports.Parameters.Parameter param13_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel165;
        private DevExpress.XtraReports.Parameters.Parameter param13_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel168;
        private DevExpress.XtraReports.Parameters.Parameter param13_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel167;
        private DevExpress.XtraReports.Parameters.Parameter param13_03;
        /// <summary>
        /// xrLabel184 is declared alone, with no parameter after it. The three labels that follow,
        /// xrLabel181 to xrLabel183, each come before one of param15_01 to param15_03.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel184;
        private DevExpress.XtraReports.UI.XRLabel xrLabel183;
        private DevExpress.XtraReports.Parameters.Parameter param15_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel182;
        private DevExpress.XtraReports.Parameters.Parameter param15_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel181;
        private DevExpress.XtraReports.Parameters.Parameter param15_01;
        /// <summary>
        /// Group 17 has four parameters, param17_01 to param17_04, each after a label from
        /// xrLabel185 to xrLabel188.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel187;
        private DevExpress.XtraReports.Parameters.Parameter param17_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel188;
        private DevExpress.XtraReports.Parameters.Parameter param17_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel185;
        private DevExpress.XtraReports.Parameters.Parameter param17_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel186;
        private DevExpress.XtraReports.Parameters.Parameter param17_02;
        /// <summary>
        /// Group 18 has three parameters, listed from 03 down to 01. No labels are declared next to
        /// them, so any label that shows them has to be found through property assignments rather
        /// than by position in this list.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param18_03;
        private DevExpress.XtraReports.Parameters.Parameter param18_02;
        private DevExpress.XtraReports.Parameters.Parameter param18_01;
        /// <summary>
        /// Group 20 has eight parameters, param20_01 to param20_08, paired with labels xrLabel193
        /// to xrLabel200 in mixed order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel198;
        private DevExpress.XtraReports.Parameters.Parameter param20_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel197;
        private DevExpress.XtraReports.Parameters.Parameter param20_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel200;
        private DevExpress.XtraReports.Parameters.Parameter param20_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel199;
        private DevExpress.XtraReports.Parameters.Parameter param20_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel194;
        private DevExpress.XtraReports.Parameters.Parameter param20_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel193;
        private DevExpress.XtraReports.Parameters.Parameter param20_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel196;
        private DevExpress.XtraReports.Parameters.Parameter param20_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        private DevExpress.XtraReports.Parameters.Parameter param20_03;
        /// <summary>
        /// xrLabel192 is a single label with no neighbouring parameter. Group 21 begins on the next
        /// line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel192;
        /// <summary>
        /// Group 21 has ten parameters, param21_01 to param21_10. The suffixes are listed as 01,
        /// 05, 08, 06, 10, 04, 02, 07, 03, 09 against labels xrLabel201 to xrLabel210. Here a
        /// label's number and its neighbour's suffix drift apart more than in the other groups.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel207;
        private DevExpress.XtraReports.Parameters.Parameter param21_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel206;
        private DevExpress.XtraReports.Parameters.Parameter param21_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel208;
        private DevExpress.XtraReports.Parameters.Parameter param21_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel210;
        private DevExpress.XtraReports.Parameters.Parameter param21_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        private DevExpress.XtraReports.Parameters.Parameter param21_10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel202;
        private DevExpress.XtraReports.Parameters.Parameter param21_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel201;
        private DevExpress.XtraReports.Parameters.Parameter param21_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel203;
        private DevExpress.XtraReports.Parameters.Parameter param21_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel205;
        private DevExpress.XtraReports.Parameters.Parameter param21_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel204;
        private DevExpress.XtraReports.Parameters.Parameter param21_09;
        /// <summary>
        /// Group 22 has ten parameters, param22_01 to param22_10, each after one label from
        /// xrLabel211 to xrLabel220.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel217;
        private DevExpress.XtraReports.Parameters.Parameter param22_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel216;
        private DevExpress.XtraReports.Parameters.Parameter param22_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel218;
        private DevExpress.XtraReports.Parameters.Parameter param22_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel220;
        private DevExpress.XtraReports.Parameters.Parameter param22_10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel219;
        private DevExpress.XtraReports.Parameters.Parameter param22_09;
        private DevExpress.XtraReports.UI.XRLabel xrLabel212;
        private DevExpress.XtraReports.Parameters.Parameter param22_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel211;
        private DevExpress.XtraReports.Parameters.Parameter param22_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel213;
        private DevExpress.XtraReports.Parameters.Parameter param22_03;
        private DevExpress.XtraReports.UI.XRLabel xrLabel215;
        private DevExpress.XtraReports.Parameters.Parameter param22_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel214;
        private DevExpress.XtraReports.Parameters.Parameter param22_04;
        /// <summary>
        /// Group 23 has eight parameters, param23_01 to param23_08. They are paired with xrLabel221
        /// to xrLabel228, and xrLabel228 sits next to param23_07 while xrLabel227 sits next to
        /// param23_08.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel226;
        private DevExpress.XtraReports.Parameters.Parameter param23_06;
        private DevExpress.XtraReports.UI.XRLabel xrLabel225;
        private DevExpress.XtraReports.Parameters.Parameter param23_05;
        private DevExpress.XtraReports.UI.XRLabel xrLabel228;
        private DevExpress.XtraReports.Parameters.Parameter param23_07;
        private DevExpress.XtraReports.UI.XRLabel xrLabel227;
        private DevExpress.XtraReports.Parameters.Parameter param23_08;
        private DevExpress.XtraReports.UI.XRLabel xrLabel222;
        private DevExpress.XtraReports.Parameters.Parameter param23_02;
        private DevExpress.XtraReports.UI.XRLabel xrLabel221;
        private DevExpress.XtraReports.Parameters.Parameter param23_01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel224;
        private DevExpress.XtraReports.Parameters.Parameter param23_04;
        private DevExpress.XtraReports.UI.XRLabel xrLabel223;
        private DevExpress.XtraReports.Parameters.Parameter param23_03;

        /// <summary>
        /// param06_11 belongs to group 06 by name but is declared here, after group 23. Without it,
        /// group 06 would run 01 to 10 and 12 to 31 in the block above. It stays private like the
        /// rest of the parameters.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param06_11;
        /// <summary>
        /// PictureBox1 is public, unlike almost every other control here. Code outside the class
        /// can therefore read or replace it, or change its properties, through any instance of the
        /// report. Because the field is not readonly, outside code can even swap in another
        /// XRPictureBox, which would not change what the report's bands hold.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox PictureBox1;
        /// <summary>
        /// The LabelNrStatCh labels are the only public XRLabel fields. This lets a caller set
        /// their text or other properties directly on a report instance. Like every field here they
        /// are null until assigned, so touching them before that throws a NullReferenceException.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel LabelNrStatCh1;
        public DevExpress.XtraReports.UI.XRLabel LabelNrStatCh2;
        public DevExpress.XtraReports.UI.XRLabel LabelNrStatCh3;
        /// <summary>
        /// TopMargin1 is public, while BottomMargin and Detail are private. Outside code can
        /// therefore reach the top margin band and its controls directly, but not the other two
        /// bands.
        /// </summary>
        public DevExpress.XtraReports.UI.TopMarginBand TopMargin1;
    }
}
