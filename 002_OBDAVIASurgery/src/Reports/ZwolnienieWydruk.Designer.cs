namespace OBDAVIA.Surgery.Reports
{
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;

    partial class ZwolnienieWydruk
    {
        /// <summary> Szerokość i wysokość jednej kratki formularza (w dziesiątych częściach milimetra). </summary>
        private const float SzerokoscKratki = 45F;
        private const float WysokoscKratki = 55F;

        /// <summary>
        /// Strona A4 z jednym pasmem szczegółów: tło formularza (PictureBox1, pusty obraz zastępczy) i na nim
        /// kratki formularza, każda to etykieta związana z jednym parametrem paramNN_MM (jeden znak na kratkę).
        /// Kratki pól zapisanych jednym kodem (05, 16, 19) są związane wprost z polami zwolnienia.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin1 = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.bindingSourceSickLeave = new System.Windows.Forms.BindingSource(this.components);
            this.PictureBox1 = new XRPictureBox { Name = "PictureBox1" };
            this.xrLabel1 = new XRLabel { Name = "xrLabel1" };
            this.xrLabel2 = new XRLabel { Name = "xrLabel2" };
            this.xrLabel3 = new XRLabel { Name = "xrLabel3" };
            this.xrLabel4 = new XRLabel { Name = "xrLabel4" };
            this.xrLabel5 = new XRLabel { Name = "xrLabel5" };
            this.xrLabel6 = new XRLabel { Name = "xrLabel6" };
            this.xrLabel7 = new XRLabel { Name = "xrLabel7" };
            this.xrLabel8 = new XRLabel { Name = "xrLabel8" };
            this.xrLabel9 = new XRLabel { Name = "xrLabel9" };
            this.xrLabel10 = new XRLabel { Name = "xrLabel10" };
            this.xrLabel11 = new XRLabel { Name = "xrLabel11" };
            this.xrLabel12 = new XRLabel { Name = "xrLabel12" };
            this.xrLabel13 = new XRLabel { Name = "xrLabel13" };
            this.xrLabel14 = new XRLabel { Name = "xrLabel14" };
            this.xrLabel15 = new XRLabel { Name = "xrLabel15" };
            this.xrLabel16 = new XRLabel { Name = "xrLabel16" };
            this.xrLabel17 = new XRLabel { Name = "xrLabel17" };
            this.xrLabel18 = new XRLabel { Name = "xrLabel18" };
            this.xrLabel19 = new XRLabel { Name = "xrLabel19" };
            this.xrLabel20 = new XRLabel { Name = "xrLabel20" };
            this.xrLabel21 = new XRLabel { Name = "xrLabel21" };
            this.xrLabel22 = new XRLabel { Name = "xrLabel22" };
            this.xrLabel23 = new XRLabel { Name = "xrLabel23" };
            this.xrLabel24 = new XRLabel { Name = "xrLabel24" };
            this.xrLabel25 = new XRLabel { Name = "xrLabel25" };
            this.xrLabel26 = new XRLabel { Name = "xrLabel26" };
            this.xrLabel27 = new XRLabel { Name = "xrLabel27" };
            this.xrLabel28 = new XRLabel { Name = "xrLabel28" };
            this.xrLabel29 = new XRLabel { Name = "xrLabel29" };
            this.xrLabel30 = new XRLabel { Name = "xrLabel30" };
            this.xrLabel31 = new XRLabel { Name = "xrLabel31" };
            this.xrLabel32 = new XRLabel { Name = "xrLabel32" };
            this.xrLabel33 = new XRLabel { Name = "xrLabel33" };
            this.xrLabel34 = new XRLabel { Name = "xrLabel34" };
            this.xrLabel35 = new XRLabel { Name = "xrLabel35" };
            this.xrLabel36 = new XRLabel { Name = "xrLabel36" };
            this.xrLabel37 = new XRLabel { Name = "xrLabel37" };
            this.xrLabel38 = new XRLabel { Name = "xrLabel38" };
            this.xrLabel39 = new XRLabel { Name = "xrLabel39" };
            this.xrLabel40 = new XRLabel { Name = "xrLabel40" };
            this.xrLabel41 = new XRLabel { Name = "xrLabel41" };
            this.xrLabel42 = new XRLabel { Name = "xrLabel42" };
            this.xrLabel43 = new XRLabel { Name = "xrLabel43" };
            this.xrLabel44 = new XRLabel { Name = "xrLabel44" };
            this.xrLabel45 = new XRLabel { Name = "xrLabel45" };
            this.xrLabel46 = new XRLabel { Name = "xrLabel46" };
            this.xrLabel47 = new XRLabel { Name = "xrLabel47" };
            this.xrLabel48 = new XRLabel { Name = "xrLabel48" };
            this.xrLabel49 = new XRLabel { Name = "xrLabel49" };
            this.xrLabel50 = new XRLabel { Name = "xrLabel50" };
            this.xrLabel51 = new XRLabel { Name = "xrLabel51" };
            this.xrLabel52 = new XRLabel { Name = "xrLabel52" };
            this.xrLabel53 = new XRLabel { Name = "xrLabel53" };
            this.xrLabel54 = new XRLabel { Name = "xrLabel54" };
            this.xrLabel55 = new XRLabel { Name = "xrLabel55" };
            this.xrLabel56 = new XRLabel { Name = "xrLabel56" };
            this.xrLabel57 = new XRLabel { Name = "xrLabel57" };
            this.xrLabel58 = new XRLabel { Name = "xrLabel58" };
            this.xrLabel59 = new XRLabel { Name = "xrLabel59" };
            this.xrLabel60 = new XRLabel { Name = "xrLabel60" };
            this.xrLabel61 = new XRLabel { Name = "xrLabel61" };
            this.xrLabel62 = new XRLabel { Name = "xrLabel62" };
            this.xrLabel63 = new XRLabel { Name = "xrLabel63" };
            this.xrLabel64 = new XRLabel { Name = "xrLabel64" };
            this.xrLabel65 = new XRLabel { Name = "xrLabel65" };
            this.xrLabel66 = new XRLabel { Name = "xrLabel66" };
            this.xrLabel67 = new XRLabel { Name = "xrLabel67" };
            this.xrLabel68 = new XRLabel { Name = "xrLabel68" };
            this.xrLabel69 = new XRLabel { Name = "xrLabel69" };
            this.xrLabel70 = new XRLabel { Name = "xrLabel70" };
            this.xrLabel71 = new XRLabel { Name = "xrLabel71" };
            this.xrLabel72 = new XRLabel { Name = "xrLabel72" };
            this.xrLabel73 = new XRLabel { Name = "xrLabel73" };
            this.xrLabel74 = new XRLabel { Name = "xrLabel74" };
            this.xrLabel75 = new XRLabel { Name = "xrLabel75" };
            this.xrLabel76 = new XRLabel { Name = "xrLabel76" };
            this.xrLabel77 = new XRLabel { Name = "xrLabel77" };
            this.xrLabel78 = new XRLabel { Name = "xrLabel78" };
            this.xrLabel79 = new XRLabel { Name = "xrLabel79" };
            this.xrLabel80 = new XRLabel { Name = "xrLabel80" };
            this.xrLabel81 = new XRLabel { Name = "xrLabel81" };
            this.xrLabel82 = new XRLabel { Name = "xrLabel82" };
            this.xrLabel83 = new XRLabel { Name = "xrLabel83" };
            this.xrLabel84 = new XRLabel { Name = "xrLabel84" };
            this.xrLabel85 = new XRLabel { Name = "xrLabel85" };
            this.xrLabel86 = new XRLabel { Name = "xrLabel86" };
            this.xrLabel87 = new XRLabel { Name = "xrLabel87" };
            this.xrLabel88 = new XRLabel { Name = "xrLabel88" };
            this.xrLabel89 = new XRLabel { Name = "xrLabel89" };
            this.xrLabel90 = new XRLabel { Name = "xrLabel90" };
            this.xrLabel91 = new XRLabel { Name = "xrLabel91" };
            this.xrLabel92 = new XRLabel { Name = "xrLabel92" };
            this.xrLabel93 = new XRLabel { Name = "xrLabel93" };
            this.xrLabel94 = new XRLabel { Name = "xrLabel94" };
            this.xrLabel95 = new XRLabel { Name = "xrLabel95" };
            this.xrLabel96 = new XRLabel { Name = "xrLabel96" };
            this.xrLabel97 = new XRLabel { Name = "xrLabel97" };
            this.xrLabel98 = new XRLabel { Name = "xrLabel98" };
            this.xrLabel99 = new XRLabel { Name = "xrLabel99" };
            this.xrLabel100 = new XRLabel { Name = "xrLabel100" };
            this.xrLabel101 = new XRLabel { Name = "xrLabel101" };
            this.xrLabel102 = new XRLabel { Name = "xrLabel102" };
            this.xrLabel103 = new XRLabel { Name = "xrLabel103" };
            this.xrLabel104 = new XRLabel { Name = "xrLabel104" };
            this.xrLabel105 = new XRLabel { Name = "xrLabel105" };
            this.xrLabel106 = new XRLabel { Name = "xrLabel106" };
            this.xrLabel107 = new XRLabel { Name = "xrLabel107" };
            this.xrLabel108 = new XRLabel { Name = "xrLabel108" };
            this.xrLabel109 = new XRLabel { Name = "xrLabel109" };
            this.xrLabel110 = new XRLabel { Name = "xrLabel110" };
            this.xrLabel111 = new XRLabel { Name = "xrLabel111" };
            this.xrLabel112 = new XRLabel { Name = "xrLabel112" };
            this.xrLabel113 = new XRLabel { Name = "xrLabel113" };
            this.xrLabel114 = new XRLabel { Name = "xrLabel114" };
            this.xrLabel115 = new XRLabel { Name = "xrLabel115" };
            this.xrLabel116 = new XRLabel { Name = "xrLabel116" };
            this.xrLabel117 = new XRLabel { Name = "xrLabel117" };
            this.xrLabel118 = new XRLabel { Name = "xrLabel118" };
            this.xrLabel119 = new XRLabel { Name = "xrLabel119" };
            this.xrLabel120 = new XRLabel { Name = "xrLabel120" };
            this.xrLabel121 = new XRLabel { Name = "xrLabel121" };
            this.xrLabel122 = new XRLabel { Name = "xrLabel122" };
            this.xrLabel123 = new XRLabel { Name = "xrLabel123" };
            this.xrLabel124 = new XRLabel { Name = "xrLabel124" };
            this.xrLabel125 = new XRLabel { Name = "xrLabel125" };
            this.xrLabel126 = new XRLabel { Name = "xrLabel126" };
            this.xrLabel127 = new XRLabel { Name = "xrLabel127" };
            this.xrLabel128 = new XRLabel { Name = "xrLabel128" };
            this.xrLabel129 = new XRLabel { Name = "xrLabel129" };
            this.xrLabel130 = new XRLabel { Name = "xrLabel130" };
            this.xrLabel131 = new XRLabel { Name = "xrLabel131" };
            this.xrLabel132 = new XRLabel { Name = "xrLabel132" };
            this.xrLabel133 = new XRLabel { Name = "xrLabel133" };
            this.xrLabel134 = new XRLabel { Name = "xrLabel134" };
            this.xrLabel135 = new XRLabel { Name = "xrLabel135" };
            this.xrLabel136 = new XRLabel { Name = "xrLabel136" };
            this.xrLabel137 = new XRLabel { Name = "xrLabel137" };
            this.xrLabel138 = new XRLabel { Name = "xrLabel138" };
            this.xrLabel139 = new XRLabel { Name = "xrLabel139" };
            this.xrLabel140 = new XRLabel { Name = "xrLabel140" };
            this.xrLabel141 = new XRLabel { Name = "xrLabel141" };
            this.xrLabel142 = new XRLabel { Name = "xrLabel142" };
            this.xrLabel143 = new XRLabel { Name = "xrLabel143" };
            this.xrLabel144 = new XRLabel { Name = "xrLabel144" };
            this.xrLabel145 = new XRLabel { Name = "xrLabel145" };
            this.xrLabel146 = new XRLabel { Name = "xrLabel146" };
            this.xrLabel147 = new XRLabel { Name = "xrLabel147" };
            this.xrLabel148 = new XRLabel { Name = "xrLabel148" };
            this.xrLabel149 = new XRLabel { Name = "xrLabel149" };
            this.xrLabel150 = new XRLabel { Name = "xrLabel150" };
            this.xrLabel151 = new XRLabel { Name = "xrLabel151" };
            this.xrLabel152 = new XRLabel { Name = "xrLabel152" };
            this.xrLabel153 = new XRLabel { Name = "xrLabel153" };
            this.xrLabel154 = new XRLabel { Name = "xrLabel154" };
            this.xrLabel155 = new XRLabel { Name = "xrLabel155" };
            this.xrLabel156 = new XRLabel { Name = "xrLabel156" };
            this.xrLabel157 = new XRLabel { Name = "xrLabel157" };
            this.xrLabel158 = new XRLabel { Name = "xrLabel158" };
            this.xrLabel159 = new XRLabel { Name = "xrLabel159" };
            this.xrLabel160 = new XRLabel { Name = "xrLabel160" };
            this.xrLabel161 = new XRLabel { Name = "xrLabel161" };
            this.xrLabel162 = new XRLabel { Name = "xrLabel162" };
            this.xrLabel163 = new XRLabel { Name = "xrLabel163" };
            this.xrLabel164 = new XRLabel { Name = "xrLabel164" };
            this.xrLabel165 = new XRLabel { Name = "xrLabel165" };
            this.xrLabel166 = new XRLabel { Name = "xrLabel166" };
            this.xrLabel167 = new XRLabel { Name = "xrLabel167" };
            this.xrLabel168 = new XRLabel { Name = "xrLabel168" };
            this.xrLabel169 = new XRLabel { Name = "xrLabel169" };
            this.xrLabel170 = new XRLabel { Name = "xrLabel170" };
            this.xrLabel171 = new XRLabel { Name = "xrLabel171" };
            this.xrLabel172 = new XRLabel { Name = "xrLabel172" };
            this.xrLabel173 = new XRLabel { Name = "xrLabel173" };
            this.xrLabel174 = new XRLabel { Name = "xrLabel174" };
            this.xrLabel175 = new XRLabel { Name = "xrLabel175" };
            this.xrLabel176 = new XRLabel { Name = "xrLabel176" };
            this.xrLabel177 = new XRLabel { Name = "xrLabel177" };
            this.xrLabel178 = new XRLabel { Name = "xrLabel178" };
            this.xrLabel179 = new XRLabel { Name = "xrLabel179" };
            this.xrLabel180 = new XRLabel { Name = "xrLabel180" };
            this.xrLabel181 = new XRLabel { Name = "xrLabel181" };
            this.xrLabel182 = new XRLabel { Name = "xrLabel182" };
            this.xrLabel183 = new XRLabel { Name = "xrLabel183" };
            this.xrLabel184 = new XRLabel { Name = "xrLabel184" };
            this.xrLabel185 = new XRLabel { Name = "xrLabel185" };
            this.xrLabel186 = new XRLabel { Name = "xrLabel186" };
            this.xrLabel187 = new XRLabel { Name = "xrLabel187" };
            this.xrLabel188 = new XRLabel { Name = "xrLabel188" };
            this.xrLabel192 = new XRLabel { Name = "xrLabel192" };
            this.xrLabel193 = new XRLabel { Name = "xrLabel193" };
            this.xrLabel194 = new XRLabel { Name = "xrLabel194" };
            this.xrLabel195 = new XRLabel { Name = "xrLabel195" };
            this.xrLabel196 = new XRLabel { Name = "xrLabel196" };
            this.xrLabel197 = new XRLabel { Name = "xrLabel197" };
            this.xrLabel198 = new XRLabel { Name = "xrLabel198" };
            this.xrLabel199 = new XRLabel { Name = "xrLabel199" };
            this.xrLabel200 = new XRLabel { Name = "xrLabel200" };
            this.xrLabel201 = new XRLabel { Name = "xrLabel201" };
            this.xrLabel202 = new XRLabel { Name = "xrLabel202" };
            this.xrLabel203 = new XRLabel { Name = "xrLabel203" };
            this.xrLabel204 = new XRLabel { Name = "xrLabel204" };
            this.xrLabel205 = new XRLabel { Name = "xrLabel205" };
            this.xrLabel206 = new XRLabel { Name = "xrLabel206" };
            this.xrLabel207 = new XRLabel { Name = "xrLabel207" };
            this.xrLabel208 = new XRLabel { Name = "xrLabel208" };
            this.xrLabel209 = new XRLabel { Name = "xrLabel209" };
            this.xrLabel210 = new XRLabel { Name = "xrLabel210" };
            this.xrLabel211 = new XRLabel { Name = "xrLabel211" };
            this.xrLabel212 = new XRLabel { Name = "xrLabel212" };
            this.xrLabel213 = new XRLabel { Name = "xrLabel213" };
            this.xrLabel214 = new XRLabel { Name = "xrLabel214" };
            this.xrLabel215 = new XRLabel { Name = "xrLabel215" };
            this.xrLabel216 = new XRLabel { Name = "xrLabel216" };
            this.xrLabel217 = new XRLabel { Name = "xrLabel217" };
            this.xrLabel218 = new XRLabel { Name = "xrLabel218" };
            this.xrLabel219 = new XRLabel { Name = "xrLabel219" };
            this.xrLabel220 = new XRLabel { Name = "xrLabel220" };
            this.xrLabel221 = new XRLabel { Name = "xrLabel221" };
            this.xrLabel222 = new XRLabel { Name = "xrLabel222" };
            this.xrLabel223 = new XRLabel { Name = "xrLabel223" };
            this.xrLabel224 = new XRLabel { Name = "xrLabel224" };
            this.xrLabel225 = new XRLabel { Name = "xrLabel225" };
            this.xrLabel226 = new XRLabel { Name = "xrLabel226" };
            this.xrLabel227 = new XRLabel { Name = "xrLabel227" };
            this.xrLabel228 = new XRLabel { Name = "xrLabel228" };
            this.LabelNrStatCh1 = new XRLabel { Name = "LabelNrStatCh1" };
            this.LabelNrStatCh2 = new XRLabel { Name = "LabelNrStatCh2" };
            this.LabelNrStatCh3 = new XRLabel { Name = "LabelNrStatCh3" };
            this.param01_01 = new Parameter { Name = "param01_01", Type = typeof(string), Visible = false };
            this.param01_02 = new Parameter { Name = "param01_02", Type = typeof(string), Visible = false };
            this.param01_03 = new Parameter { Name = "param01_03", Type = typeof(string), Visible = false };
            this.param01_04 = new Parameter { Name = "param01_04", Type = typeof(string), Visible = false };
            this.param01_05 = new Parameter { Name = "param01_05", Type = typeof(string), Visible = false };
            this.param01_06 = new Parameter { Name = "param01_06", Type = typeof(string), Visible = false };
            this.param01_07 = new Parameter { Name = "param01_07", Type = typeof(string), Visible = false };
            this.param01_08 = new Parameter { Name = "param01_08", Type = typeof(string), Visible = false };
            this.param01_09 = new Parameter { Name = "param01_09", Type = typeof(string), Visible = false };
            this.param01_10 = new Parameter { Name = "param01_10", Type = typeof(string), Visible = false };
            this.param01_11 = new Parameter { Name = "param01_11", Type = typeof(string), Visible = false };
            this.param02_01 = new Parameter { Name = "param02_01", Type = typeof(string), Visible = false };
            this.param02_02 = new Parameter { Name = "param02_02", Type = typeof(string), Visible = false };
            this.param02_03 = new Parameter { Name = "param02_03", Type = typeof(string), Visible = false };
            this.param02_04 = new Parameter { Name = "param02_04", Type = typeof(string), Visible = false };
            this.param02_05 = new Parameter { Name = "param02_05", Type = typeof(string), Visible = false };
            this.param02_06 = new Parameter { Name = "param02_06", Type = typeof(string), Visible = false };
            this.param02_07 = new Parameter { Name = "param02_07", Type = typeof(string), Visible = false };
            this.param02_08 = new Parameter { Name = "param02_08", Type = typeof(string), Visible = false };
            this.param02_09 = new Parameter { Name = "param02_09", Type = typeof(string), Visible = false };
            this.param02_10 = new Parameter { Name = "param02_10", Type = typeof(string), Visible = false };
            this.param02_11 = new Parameter { Name = "param02_11", Type = typeof(string), Visible = false };
            this.param02_12 = new Parameter { Name = "param02_12", Type = typeof(string), Visible = false };
            this.param02_13 = new Parameter { Name = "param02_13", Type = typeof(string), Visible = false };
            this.param02_14 = new Parameter { Name = "param02_14", Type = typeof(string), Visible = false };
            this.param02_15 = new Parameter { Name = "param02_15", Type = typeof(string), Visible = false };
            this.param02_16 = new Parameter { Name = "param02_16", Type = typeof(string), Visible = false };
            this.param02_17 = new Parameter { Name = "param02_17", Type = typeof(string), Visible = false };
            this.param02_18 = new Parameter { Name = "param02_18", Type = typeof(string), Visible = false };
            this.param02_19 = new Parameter { Name = "param02_19", Type = typeof(string), Visible = false };
            this.param02_20 = new Parameter { Name = "param02_20", Type = typeof(string), Visible = false };
            this.param02_21 = new Parameter { Name = "param02_21", Type = typeof(string), Visible = false };
            this.param02_22 = new Parameter { Name = "param02_22", Type = typeof(string), Visible = false };
            this.param03_01 = new Parameter { Name = "param03_01", Type = typeof(string), Visible = false };
            this.param03_02 = new Parameter { Name = "param03_02", Type = typeof(string), Visible = false };
            this.param03_03 = new Parameter { Name = "param03_03", Type = typeof(string), Visible = false };
            this.param03_04 = new Parameter { Name = "param03_04", Type = typeof(string), Visible = false };
            this.param03_05 = new Parameter { Name = "param03_05", Type = typeof(string), Visible = false };
            this.param03_06 = new Parameter { Name = "param03_06", Type = typeof(string), Visible = false };
            this.param03_07 = new Parameter { Name = "param03_07", Type = typeof(string), Visible = false };
            this.param03_08 = new Parameter { Name = "param03_08", Type = typeof(string), Visible = false };
            this.param03_09 = new Parameter { Name = "param03_09", Type = typeof(string), Visible = false };
            this.param03_10 = new Parameter { Name = "param03_10", Type = typeof(string), Visible = false };
            this.param03_11 = new Parameter { Name = "param03_11", Type = typeof(string), Visible = false };
            this.param03_12 = new Parameter { Name = "param03_12", Type = typeof(string), Visible = false };
            this.param03_13 = new Parameter { Name = "param03_13", Type = typeof(string), Visible = false };
            this.param03_14 = new Parameter { Name = "param03_14", Type = typeof(string), Visible = false };
            this.param03_15 = new Parameter { Name = "param03_15", Type = typeof(string), Visible = false };
            this.param03_16 = new Parameter { Name = "param03_16", Type = typeof(string), Visible = false };
            this.param03_17 = new Parameter { Name = "param03_17", Type = typeof(string), Visible = false };
            this.param03_18 = new Parameter { Name = "param03_18", Type = typeof(string), Visible = false };
            this.param03_19 = new Parameter { Name = "param03_19", Type = typeof(string), Visible = false };
            this.param03_20 = new Parameter { Name = "param03_20", Type = typeof(string), Visible = false };
            this.param03_21 = new Parameter { Name = "param03_21", Type = typeof(string), Visible = false };
            this.param03_22 = new Parameter { Name = "param03_22", Type = typeof(string), Visible = false };
            this.param03_23 = new Parameter { Name = "param03_23", Type = typeof(string), Visible = false };
            this.param03_24 = new Parameter { Name = "param03_24", Type = typeof(string), Visible = false };
            this.param03_25 = new Parameter { Name = "param03_25", Type = typeof(string), Visible = false };
            this.param03_26 = new Parameter { Name = "param03_26", Type = typeof(string), Visible = false };
            this.param03_27 = new Parameter { Name = "param03_27", Type = typeof(string), Visible = false };
            this.param03_28 = new Parameter { Name = "param03_28", Type = typeof(string), Visible = false };
            this.param03_29 = new Parameter { Name = "param03_29", Type = typeof(string), Visible = false };
            this.param03_30 = new Parameter { Name = "param03_30", Type = typeof(string), Visible = false };
            this.param03_31 = new Parameter { Name = "param03_31", Type = typeof(string), Visible = false };
            this.param06_01 = new Parameter { Name = "param06_01", Type = typeof(string), Visible = false };
            this.param06_02 = new Parameter { Name = "param06_02", Type = typeof(string), Visible = false };
            this.param06_03 = new Parameter { Name = "param06_03", Type = typeof(string), Visible = false };
            this.param06_04 = new Parameter { Name = "param06_04", Type = typeof(string), Visible = false };
            this.param06_05 = new Parameter { Name = "param06_05", Type = typeof(string), Visible = false };
            this.param06_06 = new Parameter { Name = "param06_06", Type = typeof(string), Visible = false };
            this.param06_07 = new Parameter { Name = "param06_07", Type = typeof(string), Visible = false };
            this.param06_08 = new Parameter { Name = "param06_08", Type = typeof(string), Visible = false };
            this.param06_09 = new Parameter { Name = "param06_09", Type = typeof(string), Visible = false };
            this.param06_10 = new Parameter { Name = "param06_10", Type = typeof(string), Visible = false };
            this.param06_11 = new Parameter { Name = "param06_11", Type = typeof(string), Visible = false };
            this.param06_12 = new Parameter { Name = "param06_12", Type = typeof(string), Visible = false };
            this.param06_13 = new Parameter { Name = "param06_13", Type = typeof(string), Visible = false };
            this.param06_14 = new Parameter { Name = "param06_14", Type = typeof(string), Visible = false };
            this.param06_15 = new Parameter { Name = "param06_15", Type = typeof(string), Visible = false };
            this.param06_16 = new Parameter { Name = "param06_16", Type = typeof(string), Visible = false };
            this.param06_17 = new Parameter { Name = "param06_17", Type = typeof(string), Visible = false };
            this.param06_18 = new Parameter { Name = "param06_18", Type = typeof(string), Visible = false };
            this.param06_19 = new Parameter { Name = "param06_19", Type = typeof(string), Visible = false };
            this.param06_20 = new Parameter { Name = "param06_20", Type = typeof(string), Visible = false };
            this.param06_21 = new Parameter { Name = "param06_21", Type = typeof(string), Visible = false };
            this.param06_22 = new Parameter { Name = "param06_22", Type = typeof(string), Visible = false };
            this.param06_23 = new Parameter { Name = "param06_23", Type = typeof(string), Visible = false };
            this.param06_24 = new Parameter { Name = "param06_24", Type = typeof(string), Visible = false };
            this.param06_25 = new Parameter { Name = "param06_25", Type = typeof(string), Visible = false };
            this.param06_26 = new Parameter { Name = "param06_26", Type = typeof(string), Visible = false };
            this.param06_27 = new Parameter { Name = "param06_27", Type = typeof(string), Visible = false };
            this.param06_28 = new Parameter { Name = "param06_28", Type = typeof(string), Visible = false };
            this.param06_29 = new Parameter { Name = "param06_29", Type = typeof(string), Visible = false };
            this.param06_30 = new Parameter { Name = "param06_30", Type = typeof(string), Visible = false };
            this.param06_31 = new Parameter { Name = "param06_31", Type = typeof(string), Visible = false };
            this.param07_01 = new Parameter { Name = "param07_01", Type = typeof(string), Visible = false };
            this.param07_02 = new Parameter { Name = "param07_02", Type = typeof(string), Visible = false };
            this.param07_03 = new Parameter { Name = "param07_03", Type = typeof(string), Visible = false };
            this.param07_04 = new Parameter { Name = "param07_04", Type = typeof(string), Visible = false };
            this.param07_05 = new Parameter { Name = "param07_05", Type = typeof(string), Visible = false };
            this.param07_06 = new Parameter { Name = "param07_06", Type = typeof(string), Visible = false };
            this.param07_07 = new Parameter { Name = "param07_07", Type = typeof(string), Visible = false };
            this.param07_08 = new Parameter { Name = "param07_08", Type = typeof(string), Visible = false };
            this.param08_01 = new Parameter { Name = "param08_01", Type = typeof(string), Visible = false };
            this.param08_02 = new Parameter { Name = "param08_02", Type = typeof(string), Visible = false };
            this.param08_03 = new Parameter { Name = "param08_03", Type = typeof(string), Visible = false };
            this.param08_04 = new Parameter { Name = "param08_04", Type = typeof(string), Visible = false };
            this.param08_05 = new Parameter { Name = "param08_05", Type = typeof(string), Visible = false };
            this.param09_01 = new Parameter { Name = "param09_01", Type = typeof(string), Visible = false };
            this.param09_02 = new Parameter { Name = "param09_02", Type = typeof(string), Visible = false };
            this.param09_03 = new Parameter { Name = "param09_03", Type = typeof(string), Visible = false };
            this.param09_04 = new Parameter { Name = "param09_04", Type = typeof(string), Visible = false };
            this.param09_05 = new Parameter { Name = "param09_05", Type = typeof(string), Visible = false };
            this.param09_06 = new Parameter { Name = "param09_06", Type = typeof(string), Visible = false };
            this.param09_07 = new Parameter { Name = "param09_07", Type = typeof(string), Visible = false };
            this.param09_08 = new Parameter { Name = "param09_08", Type = typeof(string), Visible = false };
            this.param09_09 = new Parameter { Name = "param09_09", Type = typeof(string), Visible = false };
            this.param09_10 = new Parameter { Name = "param09_10", Type = typeof(string), Visible = false };
            this.param09_11 = new Parameter { Name = "param09_11", Type = typeof(string), Visible = false };
            this.param09_12 = new Parameter { Name = "param09_12", Type = typeof(string), Visible = false };
            this.param09_13 = new Parameter { Name = "param09_13", Type = typeof(string), Visible = false };
            this.param09_14 = new Parameter { Name = "param09_14", Type = typeof(string), Visible = false };
            this.param09_15 = new Parameter { Name = "param09_15", Type = typeof(string), Visible = false };
            this.param09_16 = new Parameter { Name = "param09_16", Type = typeof(string), Visible = false };
            this.param09_17 = new Parameter { Name = "param09_17", Type = typeof(string), Visible = false };
            this.param09_18 = new Parameter { Name = "param09_18", Type = typeof(string), Visible = false };
            this.param09_19 = new Parameter { Name = "param09_19", Type = typeof(string), Visible = false };
            this.param09_20 = new Parameter { Name = "param09_20", Type = typeof(string), Visible = false };
            this.param09_21 = new Parameter { Name = "param09_21", Type = typeof(string), Visible = false };
            this.param09_22 = new Parameter { Name = "param09_22", Type = typeof(string), Visible = false };
            this.param09_23 = new Parameter { Name = "param09_23", Type = typeof(string), Visible = false };
            this.param09_24 = new Parameter { Name = "param09_24", Type = typeof(string), Visible = false };
            this.param09_25 = new Parameter { Name = "param09_25", Type = typeof(string), Visible = false };
            this.param10_01 = new Parameter { Name = "param10_01", Type = typeof(string), Visible = false };
            this.param10_02 = new Parameter { Name = "param10_02", Type = typeof(string), Visible = false };
            this.param10_03 = new Parameter { Name = "param10_03", Type = typeof(string), Visible = false };
            this.param10_04 = new Parameter { Name = "param10_04", Type = typeof(string), Visible = false };
            this.param10_05 = new Parameter { Name = "param10_05", Type = typeof(string), Visible = false };
            this.param10_06 = new Parameter { Name = "param10_06", Type = typeof(string), Visible = false };
            this.param10_07 = new Parameter { Name = "param10_07", Type = typeof(string), Visible = false };
            this.param10_08 = new Parameter { Name = "param10_08", Type = typeof(string), Visible = false };
            this.param10_09 = new Parameter { Name = "param10_09", Type = typeof(string), Visible = false };
            this.param10_10 = new Parameter { Name = "param10_10", Type = typeof(string), Visible = false };
            this.param10_11 = new Parameter { Name = "param10_11", Type = typeof(string), Visible = false };
            this.param10_12 = new Parameter { Name = "param10_12", Type = typeof(string), Visible = false };
            this.param10_13 = new Parameter { Name = "param10_13", Type = typeof(string), Visible = false };
            this.param10_14 = new Parameter { Name = "param10_14", Type = typeof(string), Visible = false };
            this.param10_15 = new Parameter { Name = "param10_15", Type = typeof(string), Visible = false };
            this.param10_16 = new Parameter { Name = "param10_16", Type = typeof(string), Visible = false };
            this.param10_17 = new Parameter { Name = "param10_17", Type = typeof(string), Visible = false };
            this.param10_18 = new Parameter { Name = "param10_18", Type = typeof(string), Visible = false };
            this.param10_19 = new Parameter { Name = "param10_19", Type = typeof(string), Visible = false };
            this.param11_01 = new Parameter { Name = "param11_01", Type = typeof(string), Visible = false };
            this.param11_02 = new Parameter { Name = "param11_02", Type = typeof(string), Visible = false };
            this.param11_03 = new Parameter { Name = "param11_03", Type = typeof(string), Visible = false };
            this.param11_04 = new Parameter { Name = "param11_04", Type = typeof(string), Visible = false };
            this.param11_05 = new Parameter { Name = "param11_05", Type = typeof(string), Visible = false };
            this.param12_01 = new Parameter { Name = "param12_01", Type = typeof(string), Visible = false };
            this.param12_02 = new Parameter { Name = "param12_02", Type = typeof(string), Visible = false };
            this.param12_03 = new Parameter { Name = "param12_03", Type = typeof(string), Visible = false };
            this.param12_04 = new Parameter { Name = "param12_04", Type = typeof(string), Visible = false };
            this.param12_05 = new Parameter { Name = "param12_05", Type = typeof(string), Visible = false };
            this.param13_01 = new Parameter { Name = "param13_01", Type = typeof(string), Visible = false };
            this.param13_02 = new Parameter { Name = "param13_02", Type = typeof(string), Visible = false };
            this.param13_03 = new Parameter { Name = "param13_03", Type = typeof(string), Visible = false };
            this.param13_04 = new Parameter { Name = "param13_04", Type = typeof(string), Visible = false };
            this.param13_05 = new Parameter { Name = "param13_05", Type = typeof(string), Visible = false };
            this.param13_06 = new Parameter { Name = "param13_06", Type = typeof(string), Visible = false };
            this.param13_07 = new Parameter { Name = "param13_07", Type = typeof(string), Visible = false };
            this.param13_08 = new Parameter { Name = "param13_08", Type = typeof(string), Visible = false };
            this.param14_01 = new Parameter { Name = "param14_01", Type = typeof(string), Visible = false };
            this.param14_02 = new Parameter { Name = "param14_02", Type = typeof(string), Visible = false };
            this.param14_03 = new Parameter { Name = "param14_03", Type = typeof(string), Visible = false };
            this.param14_04 = new Parameter { Name = "param14_04", Type = typeof(string), Visible = false };
            this.param14_05 = new Parameter { Name = "param14_05", Type = typeof(string), Visible = false };
            this.param14_06 = new Parameter { Name = "param14_06", Type = typeof(string), Visible = false };
            this.param14_07 = new Parameter { Name = "param14_07", Type = typeof(string), Visible = false };
            this.param14_08 = new Parameter { Name = "param14_08", Type = typeof(string), Visible = false };
            this.param15_01 = new Parameter { Name = "param15_01", Type = typeof(string), Visible = false };
            this.param15_02 = new Parameter { Name = "param15_02", Type = typeof(string), Visible = false };
            this.param15_03 = new Parameter { Name = "param15_03", Type = typeof(string), Visible = false };
            this.param17_01 = new Parameter { Name = "param17_01", Type = typeof(string), Visible = false };
            this.param17_02 = new Parameter { Name = "param17_02", Type = typeof(string), Visible = false };
            this.param17_03 = new Parameter { Name = "param17_03", Type = typeof(string), Visible = false };
            this.param17_04 = new Parameter { Name = "param17_04", Type = typeof(string), Visible = false };
            this.param18_01 = new Parameter { Name = "param18_01", Type = typeof(string), Visible = false };
            this.param18_02 = new Parameter { Name = "param18_02", Type = typeof(string), Visible = false };
            this.param18_03 = new Parameter { Name = "param18_03", Type = typeof(string), Visible = false };
            this.param20_01 = new Parameter { Name = "param20_01", Type = typeof(string), Visible = false };
            this.param20_02 = new Parameter { Name = "param20_02", Type = typeof(string), Visible = false };
            this.param20_03 = new Parameter { Name = "param20_03", Type = typeof(string), Visible = false };
            this.param20_04 = new Parameter { Name = "param20_04", Type = typeof(string), Visible = false };
            this.param20_05 = new Parameter { Name = "param20_05", Type = typeof(string), Visible = false };
            this.param20_06 = new Parameter { Name = "param20_06", Type = typeof(string), Visible = false };
            this.param20_07 = new Parameter { Name = "param20_07", Type = typeof(string), Visible = false };
            this.param20_08 = new Parameter { Name = "param20_08", Type = typeof(string), Visible = false };
            this.param21_01 = new Parameter { Name = "param21_01", Type = typeof(string), Visible = false };
            this.param21_02 = new Parameter { Name = "param21_02", Type = typeof(string), Visible = false };
            this.param21_03 = new Parameter { Name = "param21_03", Type = typeof(string), Visible = false };
            this.param21_04 = new Parameter { Name = "param21_04", Type = typeof(string), Visible = false };
            this.param21_05 = new Parameter { Name = "param21_05", Type = typeof(string), Visible = false };
            this.param21_06 = new Parameter { Name = "param21_06", Type = typeof(string), Visible = false };
            this.param21_07 = new Parameter { Name = "param21_07", Type = typeof(string), Visible = false };
            this.param21_08 = new Parameter { Name = "param21_08", Type = typeof(string), Visible = false };
            this.param21_09 = new Parameter { Name = "param21_09", Type = typeof(string), Visible = false };
            this.param21_10 = new Parameter { Name = "param21_10", Type = typeof(string), Visible = false };
            this.param22_01 = new Parameter { Name = "param22_01", Type = typeof(string), Visible = false };
            this.param22_02 = new Parameter { Name = "param22_02", Type = typeof(string), Visible = false };
            this.param22_03 = new Parameter { Name = "param22_03", Type = typeof(string), Visible = false };
            this.param22_04 = new Parameter { Name = "param22_04", Type = typeof(string), Visible = false };
            this.param22_05 = new Parameter { Name = "param22_05", Type = typeof(string), Visible = false };
            this.param22_06 = new Parameter { Name = "param22_06", Type = typeof(string), Visible = false };
            this.param22_07 = new Parameter { Name = "param22_07", Type = typeof(string), Visible = false };
            this.param22_08 = new Parameter { Name = "param22_08", Type = typeof(string), Visible = false };
            this.param22_09 = new Parameter { Name = "param22_09", Type = typeof(string), Visible = false };
            this.param22_10 = new Parameter { Name = "param22_10", Type = typeof(string), Visible = false };
            this.param23_01 = new Parameter { Name = "param23_01", Type = typeof(string), Visible = false };
            this.param23_02 = new Parameter { Name = "param23_02", Type = typeof(string), Visible = false };
            this.param23_03 = new Parameter { Name = "param23_03", Type = typeof(string), Visible = false };
            this.param23_04 = new Parameter { Name = "param23_04", Type = typeof(string), Visible = false };
            this.param23_05 = new Parameter { Name = "param23_05", Type = typeof(string), Visible = false };
            this.param23_06 = new Parameter { Name = "param23_06", Type = typeof(string), Visible = false };
            this.param23_07 = new Parameter { Name = "param23_07", Type = typeof(string), Visible = false };
            this.param23_08 = new Parameter { Name = "param23_08", Type = typeof(string), Visible = false };
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSickLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            this.Detail.HeightF = 1100F;
            // 
            // PictureBox1: tło formularza, na razie pusty obraz zastępczy
            // 
            this.PictureBox1.LocationFloat = new PointFloat(0F, 0F);
            this.PictureBox1.SizeF = new SizeF(1900F, 1100F);
            this.Detail.Controls.Add(this.PictureBox1);
            // 
            // Kratki formularza, pole po polu (numer pola jak w nazwach parametrów)
            // 
            // 01: PESEL ubezpieczonego
            kratki(0F, 0F,
                new XRLabel[] { this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6, this.xrLabel7, this.xrLabel8, this.xrLabel9, this.xrLabel10, this.xrLabel11 },
                new Parameter[] { this.param01_01, this.param01_02, this.param01_03, this.param01_04, this.param01_05, this.param01_06, this.param01_07, this.param01_08, this.param01_09, this.param01_10, this.param01_11 });
            // 02: imię
            kratki(0F, 100F,
                new XRLabel[] { this.xrLabel12, this.xrLabel13, this.xrLabel14, this.xrLabel15, this.xrLabel16, this.xrLabel17, this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLabel21, this.xrLabel22, this.xrLabel23, this.xrLabel24, this.xrLabel25, this.xrLabel26, this.xrLabel27, this.xrLabel28, this.xrLabel29, this.xrLabel30, this.xrLabel31, this.xrLabel32, this.xrLabel33 },
                new Parameter[] { this.param02_01, this.param02_02, this.param02_03, this.param02_04, this.param02_05, this.param02_06, this.param02_07, this.param02_08, this.param02_09, this.param02_10, this.param02_11, this.param02_12, this.param02_13, this.param02_14, this.param02_15, this.param02_16, this.param02_17, this.param02_18, this.param02_19, this.param02_20, this.param02_21, this.param02_22 });
            // 03: nazwisko
            kratki(0F, 200F,
                new XRLabel[] { this.xrLabel34, this.xrLabel35, this.xrLabel36, this.xrLabel37, this.xrLabel38, this.xrLabel39, this.xrLabel40, this.xrLabel41, this.xrLabel42, this.xrLabel43, this.xrLabel44, this.xrLabel45, this.xrLabel46, this.xrLabel47, this.xrLabel48, this.xrLabel49, this.xrLabel50, this.xrLabel51, this.xrLabel52, this.xrLabel53, this.xrLabel54, this.xrLabel55, this.xrLabel56, this.xrLabel57, this.xrLabel58, this.xrLabel59, this.xrLabel60, this.xrLabel61, this.xrLabel62, this.xrLabel63, this.xrLabel64 },
                new Parameter[] { this.param03_01, this.param03_02, this.param03_03, this.param03_04, this.param03_05, this.param03_06, this.param03_07, this.param03_08, this.param03_09, this.param03_10, this.param03_11, this.param03_12, this.param03_13, this.param03_14, this.param03_15, this.param03_16, this.param03_17, this.param03_18, this.param03_19, this.param03_20, this.param03_21, this.param03_22, this.param03_23, this.param03_24, this.param03_25, this.param03_26, this.param03_27, this.param03_28, this.param03_29, this.param03_30, this.param03_31 });
            // 06: NIP albo seria i numer dokumentu tożsamości
            kratki(200F, 300F,
                new XRLabel[] { this.xrLabel67, this.xrLabel68, this.xrLabel69, this.xrLabel70, this.xrLabel71, this.xrLabel72, this.xrLabel73, this.xrLabel74, this.xrLabel75, this.xrLabel76, this.xrLabel77, this.xrLabel78, this.xrLabel79, this.xrLabel80, this.xrLabel81, this.xrLabel82, this.xrLabel83, this.xrLabel84, this.xrLabel85, this.xrLabel86, this.xrLabel87, this.xrLabel88, this.xrLabel89, this.xrLabel90, this.xrLabel91, this.xrLabel92, this.xrLabel93, this.xrLabel94, this.xrLabel95, this.xrLabel96, this.xrLabel97 },
                new Parameter[] { this.param06_01, this.param06_02, this.param06_03, this.param06_04, this.param06_05, this.param06_06, this.param06_07, this.param06_08, this.param06_09, this.param06_10, this.param06_11, this.param06_12, this.param06_13, this.param06_14, this.param06_15, this.param06_16, this.param06_17, this.param06_18, this.param06_19, this.param06_20, this.param06_21, this.param06_22, this.param06_23, this.param06_24, this.param06_25, this.param06_26, this.param06_27, this.param06_28, this.param06_29, this.param06_30, this.param06_31 });
            // 07: data urodzenia (ddmmrrrr)
            kratki(0F, 400F,
                new XRLabel[] { this.xrLabel98, this.xrLabel99, this.xrLabel100, this.xrLabel101, this.xrLabel102, this.xrLabel103, this.xrLabel104, this.xrLabel105 },
                new Parameter[] { this.param07_01, this.param07_02, this.param07_03, this.param07_04, this.param07_05, this.param07_06, this.param07_07, this.param07_08 });
            // 08: kod pocztowy
            kratki(500F, 400F,
                new XRLabel[] { this.xrLabel106, this.xrLabel107, this.xrLabel108, this.xrLabel109, this.xrLabel110 },
                new Parameter[] { this.param08_01, this.param08_02, this.param08_03, this.param08_04, this.param08_05 });
            // 09: miejscowość
            kratki(0F, 500F,
                new XRLabel[] { this.xrLabel111, this.xrLabel112, this.xrLabel113, this.xrLabel114, this.xrLabel115, this.xrLabel116, this.xrLabel117, this.xrLabel118, this.xrLabel119, this.xrLabel120, this.xrLabel121, this.xrLabel122, this.xrLabel123, this.xrLabel124, this.xrLabel125, this.xrLabel126, this.xrLabel127, this.xrLabel128, this.xrLabel129, this.xrLabel130, this.xrLabel131, this.xrLabel132, this.xrLabel133, this.xrLabel135, this.xrLabel136 },
                new Parameter[] { this.param09_01, this.param09_02, this.param09_03, this.param09_04, this.param09_05, this.param09_06, this.param09_07, this.param09_08, this.param09_09, this.param09_10, this.param09_11, this.param09_12, this.param09_13, this.param09_14, this.param09_15, this.param09_16, this.param09_17, this.param09_18, this.param09_19, this.param09_20, this.param09_21, this.param09_22, this.param09_23, this.param09_24, this.param09_25 });
            // 10: ulica
            kratki(0F, 600F,
                new XRLabel[] { this.xrLabel134, this.xrLabel137, this.xrLabel138, this.xrLabel139, this.xrLabel140, this.xrLabel141, this.xrLabel142, this.xrLabel143, this.xrLabel144, this.xrLabel145, this.xrLabel146, this.xrLabel147, this.xrLabel148, this.xrLabel149, this.xrLabel150, this.xrLabel151, this.xrLabel152, this.xrLabel153, this.xrLabel154 },
                new Parameter[] { this.param10_01, this.param10_02, this.param10_03, this.param10_04, this.param10_05, this.param10_06, this.param10_07, this.param10_08, this.param10_09, this.param10_10, this.param10_11, this.param10_12, this.param10_13, this.param10_14, this.param10_15, this.param10_16, this.param10_17, this.param10_18, this.param10_19 });
            // 11: nr domu
            kratki(950F, 600F,
                new XRLabel[] { this.xrLabel160, this.xrLabel161, this.xrLabel162, this.xrLabel163, this.xrLabel164 },
                new Parameter[] { this.param11_01, this.param11_02, this.param11_03, this.param11_04, this.param11_05 });
            // 12: nr lokalu
            kratki(1250F, 600F,
                new XRLabel[] { this.xrLabel155, this.xrLabel156, this.xrLabel157, this.xrLabel158, this.xrLabel159 },
                new Parameter[] { this.param12_01, this.param12_02, this.param12_03, this.param12_04, this.param12_05 });
            // 13: niezdolność do pracy od
            kratki(0F, 700F,
                new XRLabel[] { this.xrLabel165, this.xrLabel166, this.xrLabel167, this.xrLabel168, this.xrLabel169, this.xrLabel170, this.xrLabel171, this.xrLabel172 },
                new Parameter[] { this.param13_01, this.param13_02, this.param13_03, this.param13_04, this.param13_05, this.param13_06, this.param13_07, this.param13_08 });
            // 14: niezdolność do pracy do
            kratki(450F, 700F,
                new XRLabel[] { this.xrLabel173, this.xrLabel174, this.xrLabel175, this.xrLabel176, this.xrLabel177, this.xrLabel178, this.xrLabel179, this.xrLabel180 },
                new Parameter[] { this.param14_01, this.param14_02, this.param14_03, this.param14_04, this.param14_05, this.param14_06, this.param14_07, this.param14_08 });
            // 15: pobyt w szpitalu (dni)
            kratki(900F, 700F,
                new XRLabel[] { this.xrLabel181, this.xrLabel182, this.xrLabel183 },
                new Parameter[] { this.param15_01, this.param15_02, this.param15_03 });
            // 17: kody literowe A-E
            kratki(0F, 800F,
                new XRLabel[] { this.xrLabel185, this.xrLabel186, this.xrLabel187, this.xrLabel188 },
                new Parameter[] { this.param17_01, this.param17_02, this.param17_03, this.param17_04 });
            // 18: numer statystyczny choroby
            kratki(250F, 800F,
                new XRLabel[] { this.LabelNrStatCh1, this.LabelNrStatCh2, this.LabelNrStatCh3 },
                new Parameter[] { this.param18_01, this.param18_02, this.param18_03 });
            // 20: data urodzenia osoby pod opieką
            kratki(600F, 800F,
                new XRLabel[] { this.xrLabel193, this.xrLabel194, this.xrLabel195, this.xrLabel196, this.xrLabel197, this.xrLabel198, this.xrLabel199, this.xrLabel200 },
                new Parameter[] { this.param20_01, this.param20_02, this.param20_03, this.param20_04, this.param20_05, this.param20_06, this.param20_07, this.param20_08 });
            // 21: NIP płatnika
            kratki(0F, 900F,
                new XRLabel[] { this.xrLabel201, this.xrLabel202, this.xrLabel203, this.xrLabel204, this.xrLabel205, this.xrLabel206, this.xrLabel207, this.xrLabel208, this.xrLabel209, this.xrLabel210 },
                new Parameter[] { this.param21_01, this.param21_02, this.param21_03, this.param21_04, this.param21_05, this.param21_06, this.param21_07, this.param21_08, this.param21_09, this.param21_10 });
            // 22: identyfikator lekarza
            kratki(0F, 1000F,
                new XRLabel[] { this.xrLabel211, this.xrLabel212, this.xrLabel213, this.xrLabel214, this.xrLabel215, this.xrLabel216, this.xrLabel217, this.xrLabel218, this.xrLabel219, this.xrLabel220 },
                new Parameter[] { this.param22_01, this.param22_02, this.param22_03, this.param22_04, this.param22_05, this.param22_06, this.param22_07, this.param22_08, this.param22_09, this.param22_10 });
            // 23: data wystawienia
            kratki(600F, 1000F,
                new XRLabel[] { this.xrLabel221, this.xrLabel222, this.xrLabel223, this.xrLabel224, this.xrLabel225, this.xrLabel226, this.xrLabel227, this.xrLabel228 },
                new Parameter[] { this.param23_01, this.param23_02, this.param23_03, this.param23_04, this.param23_05, this.param23_06, this.param23_07, this.param23_08 });
            // 05: rodzaj dokumentu tożsamości
            kratka(this.xrLabel66, 100F, 300F);
            this.xrLabel66.DataBindings.Add(new XRBinding("Text", null, "RodzajDokToz"));
            // 16: wskazania lekarskie
            kratka(this.xrLabel184, 1100F, 700F);
            this.xrLabel184.DataBindings.Add(new XRBinding("Text", null, "WskazaniaLekarskie"));
            // 19: kod pokrewieństwa
            kratka(this.xrLabel192, 450F, 800F);
            this.xrLabel192.DataBindings.Add(new XRBinding("Text", null, "KodPokrewienstwa"));
            // 04: kratka bez pola w zwolnieniu
            kratka(this.xrLabel65, 0F, 300F);
            // 
            // TopMargin1, BottomMargin
            // 
            this.TopMargin1.Name = "TopMargin1";
            this.TopMargin1.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.HeightF = 100F;
            // 
            // bindingSourceSickLeave
            // 
            this.bindingSourceSickLeave.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.SickLeave);
            // 
            // ZwolnienieWydruk
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin1, this.BottomMargin });
            this.DataSource = this.bindingSourceSickLeave;
            this.Font = new Font("Arial", 11F);
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.Parameters.AddRange(new Parameter[] {
            this.param01_01, this.param01_02, this.param01_03, this.param01_04, this.param01_05, this.param01_06,
            this.param01_07, this.param01_08, this.param01_09, this.param01_10, this.param01_11, this.param02_01,
            this.param02_02, this.param02_03, this.param02_04, this.param02_05, this.param02_06, this.param02_07,
            this.param02_08, this.param02_09, this.param02_10, this.param02_11, this.param02_12, this.param02_13,
            this.param02_14, this.param02_15, this.param02_16, this.param02_17, this.param02_18, this.param02_19,
            this.param02_20, this.param02_21, this.param02_22, this.param03_01, this.param03_02, this.param03_03,
            this.param03_04, this.param03_05, this.param03_06, this.param03_07, this.param03_08, this.param03_09,
            this.param03_10, this.param03_11, this.param03_12, this.param03_13, this.param03_14, this.param03_15,
            this.param03_16, this.param03_17, this.param03_18, this.param03_19, this.param03_20, this.param03_21,
            this.param03_22, this.param03_23, this.param03_24, this.param03_25, this.param03_26, this.param03_27,
            this.param03_28, this.param03_29, this.param03_30, this.param03_31, this.param06_01, this.param06_02,
            this.param06_03, this.param06_04, this.param06_05, this.param06_06, this.param06_07, this.param06_08,
            this.param06_09, this.param06_10, this.param06_11, this.param06_12, this.param06_13, this.param06_14,
            this.param06_15, this.param06_16, this.param06_17, this.param06_18, this.param06_19, this.param06_20,
            this.param06_21, this.param06_22, this.param06_23, this.param06_24, this.param06_25, this.param06_26,
            this.param06_27, this.param06_28, this.param06_29, this.param06_30, this.param06_31, this.param07_01,
            this.param07_02, this.param07_03, this.param07_04, this.param07_05, this.param07_06, this.param07_07,
            this.param07_08, this.param08_01, this.param08_02, this.param08_03, this.param08_04, this.param08_05,
            this.param09_01, this.param09_02, this.param09_03, this.param09_04, this.param09_05, this.param09_06,
            this.param09_07, this.param09_08, this.param09_09, this.param09_10, this.param09_11, this.param09_12,
            this.param09_13, this.param09_14, this.param09_15, this.param09_16, this.param09_17, this.param09_18,
            this.param09_19, this.param09_20, this.param09_21, this.param09_22, this.param09_23, this.param09_24,
            this.param09_25, this.param10_01, this.param10_02, this.param10_03, this.param10_04, this.param10_05,
            this.param10_06, this.param10_07, this.param10_08, this.param10_09, this.param10_10, this.param10_11,
            this.param10_12, this.param10_13, this.param10_14, this.param10_15, this.param10_16, this.param10_17,
            this.param10_18, this.param10_19, this.param11_01, this.param11_02, this.param11_03, this.param11_04,
            this.param11_05, this.param12_01, this.param12_02, this.param12_03, this.param12_04, this.param12_05,
            this.param13_01, this.param13_02, this.param13_03, this.param13_04, this.param13_05, this.param13_06,
            this.param13_07, this.param13_08, this.param14_01, this.param14_02, this.param14_03, this.param14_04,
            this.param14_05, this.param14_06, this.param14_07, this.param14_08, this.param15_01, this.param15_02,
            this.param15_03, this.param17_01, this.param17_02, this.param17_03, this.param17_04, this.param18_01,
            this.param18_02, this.param18_03, this.param20_01, this.param20_02, this.param20_03, this.param20_04,
            this.param20_05, this.param20_06, this.param20_07, this.param20_08, this.param21_01, this.param21_02,
            this.param21_03, this.param21_04, this.param21_05, this.param21_06, this.param21_07, this.param21_08,
            this.param21_09, this.param21_10, this.param22_01, this.param22_02, this.param22_03, this.param22_04,
            this.param22_05, this.param22_06, this.param22_07, this.param22_08, this.param22_09, this.param22_10,
            this.param23_01, this.param23_02, this.param23_03, this.param23_04, this.param23_05, this.param23_06,
            this.param23_07, this.param23_08 });
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSickLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary> Kratki jednego pola w rzędzie od lewej: i-ta etykieta drukuje i-ty parametr. </summary>
        private void kratki(float x, float y, XRLabel[] etykiety, Parameter[] parametry)
        {
            for (int i = 0; i < etykiety.Length; i++)
            {
                kratka(etykiety[i], x + i * SzerokoscKratki, y);
                etykiety[i].DataBindings.Add(new XRBinding(parametry[i], "Text", ""));
            }
        }

        private void kratka(XRLabel etykieta, float x, float y)
        {
            etykieta.LocationFloat = new PointFloat(x, y);
            etykieta.SizeF = new SizeF(SzerokoscKratki, WysokoscKratki);
            etykieta.Borders = BorderSide.All;
            etykieta.BorderColor = Color.Silver;
            etykieta.TextAlignment = TextAlignment.MiddleCenter;
            etykieta.CanGrow = false;
            etykieta.WordWrap = false;
            this.Detail.Controls.Add(etykieta);
        }
    }
}
