/*
 * Fills the technical-data grid of the main user control from the product configuration file.
 * LoadTech reads the TechnicalData attributes of the current product for the current screw type
 * and language, then turns each attribute into one row of label, value and unit. Several keys are
 * then overridden, rescaled or unit-converted using the static MainFrameDranora settings and the
 * model held in FlowNO.objModel. When FlowNO.objModel is not null, it must be of the model class
 * that matches GlobalScrewType. Only after every attribute has its row is the table bound to
 * gridTech, and the columns of gridView2 are then sized, aligned, given fonts and set to wrap the
 * unit text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Aspose.Words;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ValdeVel.Common;
using MySql.Data.MySqlClient;
using SyneMex.Common;
using SyneMex.Models;
using ValdeVel.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using DevComponents.DotNetBar;

namespace ValdeVel.Forms {
  public partial class UserMain : UserControl {
    /// <summary>
    /// Builds techDataTable with one row per TechnicalData attribute of the selected product and binds it
    /// to gridTech. Each attribute value is read as "label;value", and the value may end in a
    /// "[unit]" suffix. Four keys get more handling after the parse. The start mode (argum2) and
    /// the C134 design pressure (argum7) are replaced by fixed text. Two value keys are rescaled
    /// from FlowNO.objModel. One pressure key is converted when iUnitOption is 1. An exception
    /// outside the inner try blocks leaves LoadTech before the grid is bound. Examples are a model
    /// name that is too short, or a model cast that does not match the screw type.
    /// </summary>
    private void LoadTech() {
      // techDataTable is replaced on every call, so a reload rebuilds the grid instead of appending to it.
      // The columns are label, value and unit, in the order the grid code below indexes them.
      techDataTable = new DataTable();
      techDataTable.Columns.Add("Attrname", typeof(string));
      techDataTable.Columns.Add("Attrval", typeof(string));
      // Each column is typed string. The doubles that the scaling blocks assign later, from
      // Math.Round or v, are converted to text when stored. A row[2] that is never assigned stays
      // DBNull rather than an empty string.
      techDataTable.Columns.Add("dw", typeof(string));
      // screwType is used only for the XPath below. Every later branch reads
      // MainFrameDranora.GlobalScrewType again, so that setting must not change while LoadTech
      // runs. If it did, the rows would come from one product group and be handled by the rules of
      // another.
      string screwType = MainFrameDranora.GlobalScrewType;
      // proname selects the product inside that group. It is also the model name that the
      // start-mode switch tests by prefix, so the same string serves both purposes.
      string proname = MainFrameDranora.Proname;
      // The path is resolved by FileOperate.getFilePath from a relative location under the
      // resources folder. The same file serves every screw type and language.
      string _strxmlPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
      // The reader is created on each call. xfInit must initialise it with the resolved path
      // before getnodeAttrList queries it.
      xmlFileReader _xfr = new xmlFileReader();
      _xfr.xfInit(_strxmlPath);
      // The query combines the screw-type node path, the product name, the TechnicalData section
      // and the language, so each language gets its own labels and values from the file. Rows are
      // added in the order this dictionary enumerates, and that decides the row order in the grid.
      Dictionary<string, string> nodeAttrs =
        _xfr.getnodeAttrList("/root/Products/" + screwType + "/Product",
                             proname,
                             "TechnicalData",
                             MainFrameDranora.LanguageStatus);
      // key and Val are reassigned only for items with a non-empty value. From then on every block
      // reads Val, not item.Value. That is how the argum2 and argum7 replacements reach the label,
      // value and unit parse and every later block.
      string Val = "";
      string key = "";
      string attrVal = "";
      // strVal and dw1 carry the value and the unit parsed from the text after ';'. attrVal keeps
      // that whole text for the cut at '['.
      string strVal = "";
      string dw1 = "";
      // For each attribute the steps run in a fixed order: start-mode override, design-pressure
      // override, label and value parse, the three model blocks, then the unit conversion. A later
      // step overwrites any row[1] an earlier one wrote. For a C134 type, the argum7 key goes
      // through both the override and, when iUnitOption is 1, the conversion.
      foreach (var item in nodeAttrs) {
        // NewRow builds a detached row with this table's columns. The row joins the table only at
        // Rows.Add after all steps, so a row whose processing throws out of LoadTech is never
        // added.
        var row = techDataTable.NewRow();
        // A value that is exactly empty skips every override as well as the parse. Even argum2 and
        // argum7, which would otherwise get fixed text, then show blank cells.
        if (item.Value != "") {
          key = item.Key;
          Val = item.Value;
          // str is scratch text. It holds the screw type and, in the SPScrew and SPTScrew branch,
          // the model prefix, and each switch assigns it before use.
          string str;
          // argum2 gets a fixed start-mode text chosen by screw type and model, and types not
          // listed in the switch keep the configured text. Each fixed text uses the same
          // "label;value" form, so the parse below splits it like a configured value.
          if (key == "argum2") {
            // str2 is set and read only in the SW5LCrew case.
            string str2 = "";
            str = MainFrameDranora.GlobalScrewType;
            // Case labels are compared exactly and case-sensitively. Mixed endings such as
            // SW5LCrew and SPcrew must match GlobalScrewType letter for letter.
            switch (str) {
            case "SW5LCrew":
              str2 = "SW5L020、SW5L025、SW5L030、SW5L040、SW5L050";
              // This is a containment test against the list string, not an exact match. Any
              // proname that is a substring of it, such as "SW5L02", counts as part winding.
              if (str2.IndexOf(proname) > -1) {
                // Any LanguageStatus other than "English" or "Russia" selects the Chinese text.
                // The same fallback holds for every localized text in this method.
                if (MainFrameDranora.LanguageStatus == "English")
                  Val = "Star mode;Part Winding(PW)";
                else if (MainFrameDranora.LanguageStatus == "Russia")
                  Val = "Тип Пуска;Частичная обмотка";
                else
                  Val = "启动模式;部分绕组";
              }
              else {
                // Any SW5LCrew model not found in the list above gets star delta.
                if (MainFrameDranora.LanguageStatus == "English")
                  Val = "Star mode;Star Delta(SD)";
                else if (MainFrameDranora.LanguageStatus == "Russia")
                  Val = "Тип Пуска;Звездная дельта (SD)";
                else
                  Val = "启动模式;星三角";
              }
              // Each break leaves the screw-type switch. Processing then goes on to the argum7
              // check, with Val holding either the fixed text or the configured one.
              break;
            case "SPcrew":
              // Substring(0, 3) is outside any try, so proname must have at least three
              // characters. A prefix other than SP2, SP4, SP6 or SP8 leaves the configured text.
              switch (proname.Substring(0, 3).ToUpper()) {
              // ToUpper on the prefix lets a model name that starts with lower-case letters, such
              // as sp2, match as well. SP2 models get direct on line.
              case "SP2":
                if (MainFrameDranora.LanguageStatus == "English")
                  Val = "Star mode;Direct On Line(DOL)";
                else if (MainFrameDranora.LanguageStatus == "Russia")
                  Val = "Тип Пуска;Прямой запуск(DOL)";
                else
                  Val = "启动模式;直接启动";
                break;
              // SP4, SP6 and SP8 share the part-winding text by falling through to one body.
              case "SP4":
              case "SP6":
              case "SP8":
                if (MainFrameDranora.LanguageStatus == "English")
                  Val = "Star mode;Part Winding(PW)";
                else if (MainFrameDranora.LanguageStatus == "Russia")
                  Val = "Тип Пуска;Частичная обмотка";
                else
                  Val = "启动模式;部分绕组";
                break;
              }
              // This break ends the SPcrew case after the inner prefix switch, whether or not a
              // prefix matched.
              break;
            // SPMcrew and SBcrew get part winding for every model, with no test on proname.
            case "SPMcrew":
            case "SBcrew":
              if (MainFrameDranora.LanguageStatus == "English")
                Val = "Star mode;Part Winding(PW)";
              else if (MainFrameDranora.LanguageStatus == "Russia")
                Val = "Тип Пуска;Частичная обмотка";
              else
                Val = "启动模式;部分绕组";
              break;
            // SPC4Crew gets direct on line for every model. It has no case in the model blocks
            // below, so its other rows keep their configured values.
            case "SPC4Crew":
              if (MainFrameDranora.LanguageStatus == "English")
                Val = "Star mode;Direct On Line(DOL)";
              else if (MainFrameDranora.LanguageStatus == "Russia")
                Val = "Тип Пуска;Прямой запуск(DOL)";
              else
                Val = "启动模式;直接启动";
              break;
            // These types always get star delta, whatever the model.
            case "SRCScrew":
            case "SRCGScrew":
            case "SRCSExcrew":
            case "SRCSHcrew":
            case "SRCSZHcrew":
            case "SRCSZLcrew":
            case "SRCSWcrew":
            case "SRCSWExcrew":
            case "C134Screw":
            case "C134SExcrew":
            case "C134SLcrew":
            case "C134SLExcrew":
            case "C134SRcrew":
            case "C134SRExcrew":
            case "C134SWcrew":
            case "C134SWExcrew":
            case "SW3Lcrew":
            case "SW3Hcrew":
            case "SS5Crew":
              if (MainFrameDranora.LanguageStatus == "English")
                Val = "Star mode;Star Delta(SD)";
              else if (MainFrameDranora.LanguageStatus == "Russia")
                Val = "Тип Пуска;Звездная дельта (SD)";
              else
                Val = "启动模式;星三角";
              break;
            case "SPScrew":
            case "SPTScrew":
              // proname must have at least five characters here. Unlisted prefixes fall to star
              // delta.
              str = proname.Substring(0, 5).ToUpper();
              // The five-character prefix is upper-cased before matching, so letter case in
              // proname does not change the choice.
              switch (str) {
              // The fifth character decides the group. SPT41 and SPT42 share their first four
              // characters, but SPT41 starts direct on line and SPT42 takes part winding.
              case "SPT41":
              case "SPS21":
              case "SPS22":
              case "SPS41":
                if (MainFrameDranora.LanguageStatus == "English")
                  Val = "Star mode;Direct On Line(DOL)";
                else if (MainFrameDranora.LanguageStatus == "Russia")
                  Val = "Тип Пуска;Прямой запуск(DOL)";
                else
                  Val = "启动模式;直接启动";
                break;
              case "SPT42":
              case "SPT61":
              case "SPS42":
                if (MainFrameDranora.LanguageStatus == "English")
                  Val = "Star mode;Part Winding(PW)";
                else if (MainFrameDranora.LanguageStatus == "Russia")
                  Val = "Тип Пуска;Частичная обмотка";
                else
                  Val = "启动模式;部分绕组";
                break;

              // Any other five-character prefix ends up with star delta.
              default:
                if (MainFrameDranora.LanguageStatus == "English")
                  Val = "Star mode;Star Delta(SD)";
                else if (MainFrameDranora.LanguageStatus == "Russia")
                  Val = "Тип Пуска;Звездная дельта (SD)";
                else
                  Val = "启动模式;星三角";
                break;
              }
              break;
            }
          }
          // The && short-circuits, so Substring(0, 4) runs only for argum7. A GlobalScrewType
          // shorter than four characters would throw there. Every C134 type gets the fixed 13/24
          // bar text, whatever the configuration file holds.
          if (key == "argum7" && MainFrameDranora.GlobalScrewType.Substring(0, 4) == "C134") {
            // This text replaces Val before the label parse, so the label column shows this fixed
            // label instead of the one in the configuration file.
            if (MainFrameDranora.LanguageStatus == "English")
              Val = "Design Pressure LP/HP ;13/24[bar]";
            else if (MainFrameDranora.LanguageStatus == "Russia")
              Val = "Макс. избыточное давление (НД/ВД);13/24[bar]";
            else
              Val = "设计压力 低/高;13/24[bar]";
          }
          // row[0] takes the label before ';'. If the split fails, the cell gets a single space.
          try {
            row[0] = Helper.Split(Val, ";")[0];

          } catch (Exception) {

            // A single space, not an empty string, is written when the label split fails. This
            // matches the blank-row branch at the end of the loop.
            row[0] = " ";
          }
          // The value is cut at its first '['. "13/24[bar]" puts "13/24" in row[1] and "[bar]",
          // bracket included, in row[2]. Without a '[' the whole value goes to row[1] and row[2]
          // gets an empty string. If the split fails, row[1] becomes a space and row[2] is left
          // unset.
          try {
            // If the split yields fewer than two parts, indexing [1] throws and the catch fills
            // row[1]. Any parts after index 1 are not read here.
            attrVal = Helper.Split(Val, ";")[1];
            // strVal and dw1 are declared outside the loop. They are reset here so a previous
            // row's unit does not carry over to a value without '['.
            strVal = "";
            dw1 = "";
            // Contains and IndexOf find the first '['. A value such as "5[A][B]" puts "5" in
            // row[1] and "[A][B]" in row[2].
            if (attrVal.Contains("[")) {
              strVal = attrVal.Substring(0, attrVal.IndexOf("["));
              dw1 = attrVal.Substring(attrVal.IndexOf("["));
            }
            else {
              strVal = attrVal;
            }
            // row[1] keeps any spaces before the '[', so "24 [bar]" shows "24 " with its trailing
            // space.
            row[1] = strVal;
            row[2] = dw1;

          } catch (Exception) {

            row[1] = " ";
          }
          // SS5Crew attributes sit one key later than those of the other types. So this block
          // handles argum4 for every type except SS5Crew, and argum5 for SS5Crew. The next two
          // blocks and the unit conversion follow the same shift. && binds tighter than ||, so
          // each key test pairs only with its own type test. Keys are matched by containment, so a
          // key such as "argum41" also enters.
          if (item.Key.IndexOf("argum4") > -1 && MainFrameDranora.GlobalScrewType != "SS5Crew" ||
              item.Key.IndexOf("argum5") > -1 && MainFrameDranora.GlobalScrewType == "SS5Crew") {
            // Unlike the parse above, this index into the split result is outside any try block.
            string a1 = Helper.Split(Val, ";")[1];

            // str is set to the screw type again for this switch, because the start-mode code may
            // have left a model prefix in it.
            str = MainFrameDranora.GlobalScrewType;
            // Each case below has the same shape. It skips when no model is loaded, casts
            // FlowNO.objModel to the model class for its type, and rebuilds the value inside a
            // try. SRCGScrew differs only in reusing SRCScrew_Model and marking its product type.
            switch (str) {
            case "SW5LCrew":
              // With no model loaded, the row keeps the value parsed from the configuration file,
              // unscaled. Types without a case in this switch keep it too.
              if (FlowNO.objModel != null) {
                // The cast is outside the try, so FlowNO.objModel must be of the model class that
                // matches GlobalScrewType. Any other type throws InvalidCastException out of
                // LoadTech.
                SW5LCrew_Model sw5LCrew_Model = (SW5LCrew_Model)FlowNO.objModel;
                // S19 and S18 are joined as text by string concatenation. Whatever form their
                // ToString gives, decimals included, appears in the cell.
                try {
                  // The middle segment, between the first and second '/', is kept from the
                  // configured value. Both ends are replaced, by S19 and S18. With a1 "400/3/50",
                  // S19 460 and S18 60, the cell reads "460/3/60". With fewer than two '/', the
                  // Substring length is negative, which throws and blanks the cell.
                  row[1] = sw5LCrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sw5LCrew_Model.S18;
                }
                catch (Exception) {
                  // A failed rebuild writes an empty string, not the single space the parse uses.
                  // row[2] keeps the unit parsed earlier.
                  row[1] = "";
                }
              }
              break;
            case "SRCScrew":
              if (FlowNO.objModel != null) {
                // The SRCScrew rebuild follows the SW5LCrew one. With a1 "380/3/50", S19 415 and
                // S18 50, the cell reads "415/3/50".
                SRCScrew_Model sRCScrew_Model = (SRCScrew_Model)FlowNO.objModel;
                try {
                  row[1] = sRCScrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sRCScrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCGScrew":
              if (FlowNO.objModel != null) {
                // The SRCGScrew object is read through SRCScrew_Model. FlowNO.objModel must
                // therefore be an SRCScrew_Model or a type derived from it, or the cast throws out
                // of LoadTech.
                SRCScrew_Model sRCGScrew_Model = (SRCScrew_Model)FlowNO.objModel;
                // SRCGScrew shares SRCScrew_Model, and this line marks the shared FlowNO.objModel
                // with its product type. The same assignment is repeated in the next two blocks.
                sRCGScrew_Model.PRODUCTTYPE = "SRCGScrew";
                try {
                  row[1] = sRCGScrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sRCGScrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSZHcrew":
              if (FlowNO.objModel != null) {
                // SRCSZHcrew repeats the rebuild with its own model class. Take "400/3", which has
                // only one '/'. The second IndexOf returns -1, the length works out to -1-3-1 =
                // -5, Substring throws, and the cell is left empty.
                SRCSZHcrew_Model sRCSZHcrew_Model = (SRCSZHcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sRCSZHcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sRCSZHcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSZLcrew":
              if (FlowNO.objModel != null) {
                // SRCSZLcrew uses the same rebuild. A value without any '/' fails too: both
                // IndexOf calls return -1, the length is -1, and the cell is emptied.
                SRCSZLcrew_Model sRCSZLcrew_Model = (SRCSZLcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sRCSZLcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sRCSZLcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSExcrew":
              if (FlowNO.objModel != null) {
                // SRCSExcrew uses the same rebuild. With more than two '/', as in "400/3/50/x",
                // only the text between the first two is kept, so the cell shows S19, "/3/" and
                // S18.
                SRCSExcrew_Model sRCSExcrew_Model = (SRCSExcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sRCSExcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sRCSExcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSWcrew":
              if (FlowNO.objModel != null) {
                // SRCSWcrew uses the same rebuild. The two end segments of a1 are never parsed, so
                // they may hold any text.
                SRCSWcrew_Model sRCSWcrew_Model = (SRCSWcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sRCSWcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sRCSWcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSWExcrew":
              if (FlowNO.objModel != null) {
                // SRCSWExcrew repeats the rebuild with its own model class.
                SRCSWExcrew_Model sRCSWExcrew_Model = (SRCSWExcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sRCSWExcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sRCSWExcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134Screw":
              if (FlowNO.objModel != null) {
                // C134Screw uses the same rebuild. With a1 "400/3/50", S19 400 and S18 50, the
                // cell shows "400/3/50", the same as the configured text.
                C134Screw_Model c134Screw_Model = (C134Screw_Model)FlowNO.objModel;
                try {
                  row[1] = c134Screw_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134Screw_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SExcrew":
              if (FlowNO.objModel != null) {
                // C134SExcrew and the C134 cases after it each repeat this rebuild with their own
                // model class. All of them start in star delta above, and their design pressure
                // row is replaced by the fixed text.
                C134SExcrew_Model c134SExcrew_Model = (C134SExcrew_Model)FlowNO.objModel;
                try {
                  row[1] = c134SExcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134SExcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SLcrew":
              if (FlowNO.objModel != null) {
                C134SLcrew_Model c134SLcrew_Model = (C134SLcrew_Model)FlowNO.objModel;
                try {
                  row[1] = c134SLcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134SLcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SLExcrew":
              if (FlowNO.objModel != null) {
                C134SLExcrew_Model c134SLExcrew_Model = (C134SLExcrew_Model)FlowNO.objModel;
                try {
                  row[1] = c134SLExcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134SLExcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SRcrew":
              if (FlowNO.objModel != null) {
                C134SRcrew_Model c134SRcrew_Model = (C134SRcrew_Model)FlowNO.objModel;
                try {
                  row[1] = c134SRcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134SRcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SRExcrew":
              if (FlowNO.objModel != null) {
                C134SRExcrew_Model c134SRExcrew_Model = (C134SRExcrew_Model)FlowNO.objModel;
                try {
                  row[1] = c134SRExcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134SRExcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SWcrew":
              if (FlowNO.objModel != null) {
                C134SWcrew_Model c134SWcrew_Model = (C134SWcrew_Model)FlowNO.objModel;
                try {
                  row[1] = c134SWcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134SWcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SWExcrew":
              if (FlowNO.objModel != null) {
                C134SWExcrew_Model c134SWExcrew_Model = (C134SWExcrew_Model)FlowNO.objModel;
                try {
                  row[1] = c134SWExcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + c134SWExcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SW3Lcrew":
              if (FlowNO.objModel != null) {
                // SW3Lcrew and SW3Hcrew repeat the same rebuild, each through its own model class.
                SW3Lcrew_Model sW3Lcrew_Model = (SW3Lcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sW3Lcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sW3Lcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SW3Hcrew":
              if (FlowNO.objModel != null) {
                SW3Hcrew_Model sW3Hcrew_Model = (SW3Hcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sW3Hcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sW3Hcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPcrew":
              if (FlowNO.objModel != null) {
                // SPcrew through SS5Crew repeat the same rebuild. Their start mode above depends
                // on the type and, for SPcrew, on the model prefix, but this rebuild does not read
                // proname.
                SPcrew_Model sPcrew_Model = (SPcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sPcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sPcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPMcrew":
              if (FlowNO.objModel != null) {
                SPMcrew_Model sPMcrew_Model = (SPMcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sPMcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sPMcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SBcrew":
              if (FlowNO.objModel != null) {
                SBcrew_Model sBcrew_Model = (SBcrew_Model)FlowNO.objModel;
                try {
                  row[1] = sBcrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sBcrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPScrew":
              if (FlowNO.objModel != null) {
                SPScrew_Model sPScrew_Model = (SPScrew_Model)FlowNO.objModel;
                try {
                  row[1] = sPScrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sPScrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPTScrew":
              if (FlowNO.objModel != null) {
                SPTScrew_Model sPTScrew_Model = (SPTScrew_Model)FlowNO.objModel;
                try {
                  row[1] = sPTScrew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sPTScrew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SS5Crew":
              if (FlowNO.objModel != null) {
                // SS5Crew reaches this block only on argum5. Its argum4 row matches none of the
                // key tests in this method, so it always keeps its parsed value.
                SS5Crew_Model sS5Crew_Model = (SS5Crew_Model)FlowNO.objModel;
                try {
                  row[1] = sS5Crew_Model.S19 + "/" + a1.Substring(a1.IndexOf("/") + 1, a1.IndexOf("/", a1.IndexOf("/") + 1) - a1.IndexOf("/") - 1) + "/" + sS5Crew_Model.S18;
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            }
          }
          if (item.Key.IndexOf("argum5") > -1 && MainFrameDranora.GlobalScrewType != "SS5Crew" ||
              item.Key.IndexOf("argum6") > -1 && MainFrameDranora.GlobalScrewType == "SS5Crew") {
            // a2 is the text after ';' including any unit, for example "12/18[A]". Only the
            // numbers are scaled, and row[2] keeps the unit from the parse.
            string a2 = Helper.Split(Val, ";")[1];
            // Both numbers default to 0, so an unparsable number shows as 0 after scaling instead
            // of blanking the cell.
            double d1 = 0;
            double d2 = 0;
            string str3 = "";
            // d1 is the text before the first '/'. double.Parse follows the current culture's
            // number format, so the configured text must match its decimal separator. Each parse
            // is guarded on its own, so a failure leaves only that number at 0 and the other one
            // still scales.
            try {
              // With no '/', IndexOf returns -1 and Substring(0, -1) throws, so d1 stays 0.
              str3 = a2.Substring(0, a2.IndexOf("/"));

              d1 = double.Parse(str3);
            }
            catch (Exception) {

            }
            string str4 = "";
            try {
              // The Substring length is IndexOf("[") minus IndexOf("/") minus 1. A value with no
              // '[' gives a negative length, which throws and leaves d2 at 0. For example,
              // "12/18[A]" gives d1 12 and d2 18.
              str4 = a2.Substring(a2.IndexOf("/") + 1, a2.IndexOf("[") - a2.IndexOf("/") - 1);

              // double.Parse accepts surrounding spaces, so "12 / 18 [A]" still yields 12 and 18.
              d2 = double.Parse(str4);
            }
            catch (Exception) {

            }
            // str is set to the screw type again for this switch.
            str = MainFrameDranora.GlobalScrewType;
            // The case list matches the argum4 block. SRCGScrew again marks PRODUCTTYPE before its
            // try, so the mark is set whether or not the scaling succeeds.
            switch (str) {
            case "SW5LCrew":
              if (FlowNO.objModel != null) {
                SW5LCrew_Model sw5LCrew_Model = (SW5LCrew_Model)FlowNO.objModel;
                try {
                  // Scaling is value × 400 / S19, and any S18 other than 50 multiplies by a
                  // further 1.1499. With d1 100, d2 120, S19 460 and S18 60, this gives
                  // 100×400/460×1.1499 ≈ 99.99 → 100 and 120×400/460×1.1499 ≈ 119.99 → 120. With
                  // S19 400 and S18 50 the numbers are unchanged. Math.Round without a mode rounds
                  // a midpoint to the even neighbour, so 86.5 becomes 86. A zero S19 gives
                  // Infinity or NaN rather than an exception, so the catch does not blank the
                  // cell.
                  if (sw5LCrew_Model.S18 == 50) {
                    // At S18 50 with S19 380, d1 12 and d2 18 give 12×400/380 ≈ 12.63 → 13 and
                    // 18×400/380 ≈ 18.95 → 19, so the cell reads "13/19".
                    row[1] = Math.Round((d1 * 400) / sw5LCrew_Model.S19) + "/" + Math.Round((d2 * 400) / sw5LCrew_Model.S19);
                  }
                  else {
                    // This branch covers every S18 other than 50, not one value only. Decimals in
                    // the configured numbers are lost after rounding. At S19 400 and S18 60,
                    // "12.5/18" gives 12.5×1.1499 ≈ 14.37 → 14 and 18×1.1499 ≈ 20.70 → 21.
                    row[1] = Math.Round((d1 * 400) / sw5LCrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sw5LCrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  // The default d1 and d2 of 0 do not reach this catch, because 0×400 divided by
                  // any non-zero S19 is 0.
                  row[1] = "";
                }
              }
              break;
            case "SRCScrew":
              if (FlowNO.objModel != null) {
                SRCScrew_Model sRCScrew_Model = (SRCScrew_Model)FlowNO.objModel;
                try {
                  if (sRCScrew_Model.S18 == 50) {
                    // SRCScrew scaling, with d1 30, d2 45, S19 415 and S18 50: 30×400/415 ≈ 28.92
                    // → 29 and 45×400/415 ≈ 43.37 → 43, giving "29/43".
                    row[1] = Math.Round((d1 * 400) / sRCScrew_Model.S19) + "/" + Math.Round((d2 * 400) / sRCScrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sRCScrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sRCScrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCGScrew":
              if (FlowNO.objModel != null) {
                SRCScrew_Model sRCGScrew_Model = (SRCScrew_Model)FlowNO.objModel;
                sRCGScrew_Model.PRODUCTTYPE = "SRCGScrew";
                try {
                  if (sRCGScrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sRCGScrew_Model.S19) + "/" + Math.Round((d2 * 400) / sRCGScrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sRCGScrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sRCGScrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSZHcrew":
              if (FlowNO.objModel != null) {
                SRCSZHcrew_Model sRCSZHcrew_Model = (SRCSZHcrew_Model)FlowNO.objModel;
                try {
                  if (sRCSZHcrew_Model.S18 == 50) {
                    // SRCSZHcrew and the cases after it, down to SS5Crew, apply this same formula
                    // with their own model class. None of them adds an S1 test in this block.
                    row[1] = Math.Round((d1 * 400) / sRCSZHcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sRCSZHcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sRCSZHcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sRCSZHcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSZLcrew":
              if (FlowNO.objModel != null) {
                SRCSZLcrew_Model sRCSZLcrew_Model = (SRCSZLcrew_Model)FlowNO.objModel;
                try {
                  if (sRCSZLcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sRCSZLcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sRCSZLcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sRCSZLcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sRCSZLcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSExcrew":
              if (FlowNO.objModel != null) {
                SRCSExcrew_Model sRCSExcrew_Model = (SRCSExcrew_Model)FlowNO.objModel;
                try {
                  if (sRCSExcrew_Model.S18 == 50) {
                    // When d1 fails to parse, the cell reads "0/" followed by the scaled d2. With
                    // d2 45, S19 415 and S18 50, that is "0/43".
                    row[1] = Math.Round((d1 * 400) / sRCSExcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sRCSExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sRCSExcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sRCSExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSWcrew":
              if (FlowNO.objModel != null) {
                SRCSWcrew_Model sRCSWcrew_Model = (SRCSWcrew_Model)FlowNO.objModel;
                try {
                  if (sRCSWcrew_Model.S18 == 50) {
                    // A value without '[' loses its second number. For "12/18" the length for str4
                    // is -1-2-1 = -4, so d2 stays 0. At S19 400 and S18 50 the cell then reads
                    // "12/0".
                    row[1] = Math.Round((d1 * 400) / sRCSWcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sRCSWcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sRCSWcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sRCSWcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSWExcrew":
              if (FlowNO.objModel != null) {
                SRCSWExcrew_Model sRCSWExcrew_Model = (SRCSWExcrew_Model)FlowNO.objModel;
                try {
                  if (sRCSWExcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sRCSWExcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sRCSWExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sRCSWExcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sRCSWExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134Screw":
              if (FlowNO.objModel != null) {
                C134Screw_Model c134Screw_Model = (C134Screw_Model)FlowNO.objModel;
                try {
                  if (c134Screw_Model.S18 == 50) {
                    // C134Screw with S18 60 and S19 400: d1 20 and d2 30 give 20×1.1499 = 22.998 →
                    // 23 and 30×1.1499 = 34.497 → 34.
                    row[1] = Math.Round((d1 * 400) / c134Screw_Model.S19) + "/" + Math.Round((d2 * 400) / c134Screw_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134Screw_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134Screw_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SExcrew":
              if (FlowNO.objModel != null) {
                C134SExcrew_Model c134SExcrew_Model = (C134SExcrew_Model)FlowNO.objModel;
                try {
                  if (c134SExcrew_Model.S18 == 50) {
                    // C134SExcrew with S19 460 and S18 50: d1 10 and d2 20 give 10×400/460 ≈ 8.70
                    // → 9 and 20×400/460 ≈ 17.39 → 17, so the cell reads "9/17".
                    row[1] = Math.Round((d1 * 400) / c134SExcrew_Model.S19) + "/" + Math.Round((d2 * 400) / c134SExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134SExcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134SExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SLcrew":
              if (FlowNO.objModel != null) {
                C134SLcrew_Model c134SLcrew_Model = (C134SLcrew_Model)FlowNO.objModel;
                try {
                  if (c134SLcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / c134SLcrew_Model.S19) + "/" + Math.Round((d2 * 400) / c134SLcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134SLcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134SLcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SLExcrew":
              if (FlowNO.objModel != null) {
                C134SLExcrew_Model c134SLExcrew_Model = (C134SLExcrew_Model)FlowNO.objModel;
                try {
                  if (c134SLExcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / c134SLExcrew_Model.S19) + "/" + Math.Round((d2 * 400) / c134SLExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134SLExcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134SLExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SRcrew":
              if (FlowNO.objModel != null) {
                C134SRcrew_Model c134SRcrew_Model = (C134SRcrew_Model)FlowNO.objModel;
                try {
                  if (c134SRcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / c134SRcrew_Model.S19) + "/" + Math.Round((d2 * 400) / c134SRcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134SRcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134SRcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SRExcrew":
              if (FlowNO.objModel != null) {
                C134SRExcrew_Model c134SRExcrew_Model = (C134SRExcrew_Model)FlowNO.objModel;
                try {
                  if (c134SRExcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / c134SRExcrew_Model.S19) + "/" + Math.Round((d2 * 400) / c134SRExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134SRExcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134SRExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SWcrew":
              if (FlowNO.objModel != null) {
                C134SWcrew_Model c134SWcrew_Model = (C134SWcrew_Model)FlowNO.objModel;
                try {
                  if (c134SWcrew_Model.S18 == 50) {
                    // C134SWcrew scales the same way. When both numbers fail to parse, the cell
                    // shows "0/0" for any non-zero S19.
                    row[1] = Math.Round((d1 * 400) / c134SWcrew_Model.S19) + "/" + Math.Round((d2 * 400) / c134SWcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134SWcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134SWcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SWExcrew":
              if (FlowNO.objModel != null) {
                C134SWExcrew_Model c134SWExcrew_Model = (C134SWExcrew_Model)FlowNO.objModel;
                try {
                  if (c134SWExcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / c134SWExcrew_Model.S19) + "/" + Math.Round((d2 * 400) / c134SWExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / c134SWExcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / c134SWExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SW3Lcrew":
              if (FlowNO.objModel != null) {
                SW3Lcrew_Model sW3Lcrew_Model = (SW3Lcrew_Model)FlowNO.objModel;
                try {
                  if (sW3Lcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sW3Lcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sW3Lcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sW3Lcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sW3Lcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SW3Hcrew":
              if (FlowNO.objModel != null) {
                SW3Hcrew_Model sW3Hcrew_Model = (SW3Hcrew_Model)FlowNO.objModel;
                try {
                  if (sW3Hcrew_Model.S18 == 50) {
                    // SW3Hcrew with S18 60 and S19 380: d1 100 gives 100×400/380×1.1499 ≈ 121.04 →
                    // 121.
                    row[1] = Math.Round((d1 * 400) / sW3Hcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sW3Hcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sW3Hcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sW3Hcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPcrew":
              if (FlowNO.objModel != null) {
                SPcrew_Model sPcrew_Model = (SPcrew_Model)FlowNO.objModel;
                try {
                  if (sPcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sPcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sPcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sPcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sPcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPMcrew":
              if (FlowNO.objModel != null) {
                SPMcrew_Model sPMcrew_Model = (SPMcrew_Model)FlowNO.objModel;
                try {
                  if (sPMcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sPMcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sPMcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sPMcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sPMcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SBcrew":
              if (FlowNO.objModel != null) {
                SBcrew_Model sBcrew_Model = (SBcrew_Model)FlowNO.objModel;
                try {
                  if (sBcrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sBcrew_Model.S19) + "/" + Math.Round((d2 * 400) / sBcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sBcrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sBcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPScrew":
              if (FlowNO.objModel != null) {
                SPScrew_Model sPScrew_Model = (SPScrew_Model)FlowNO.objModel;
                try {
                  if (sPScrew_Model.S18 == 50) {
                    // SPScrew uses the same rule. The start-mode code above reads proname for this
                    // type, but this scaling does not.
                    row[1] = Math.Round((d1 * 400) / sPScrew_Model.S19) + "/" + Math.Round((d2 * 400) / sPScrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sPScrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sPScrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPTScrew":
              if (FlowNO.objModel != null) {
                SPTScrew_Model sPTScrew_Model = (SPTScrew_Model)FlowNO.objModel;
                try {
                  if (sPTScrew_Model.S18 == 50) {
                    row[1] = Math.Round((d1 * 400) / sPTScrew_Model.S19) + "/" + Math.Round((d2 * 400) / sPTScrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sPTScrew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sPTScrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SS5Crew":
              if (FlowNO.objModel != null) {
                SS5Crew_Model sS5Crew_Model = (SS5Crew_Model)FlowNO.objModel;
                try {
                  if (sS5Crew_Model.S18 == 50) {
                    // For SS5Crew this block handles argum6, per the shifted key test.
                    row[1] = Math.Round((d1 * 400) / sS5Crew_Model.S19) + "/" + Math.Round((d2 * 400) / sS5Crew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((d1 * 400) / sS5Crew_Model.S19 * 1.1499) + "/" + Math.Round((d2 * 400) / sS5Crew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            }
          }
          if (item.Key.IndexOf("argum6") > -1 && MainFrameDranora.GlobalScrewType != "SS5Crew" ||
              item.Key.IndexOf("argum7") > -1 && MainFrameDranora.GlobalScrewType == "SS5Crew") {
            // a3 is the value text after ';', such as "200[A]". Only the number before '[' is
            // scaled, and row[2] keeps "[A]".
            string a3 = Helper.Split(Val, ";")[1];
            double v = 0;

            string str5 = "";
            try {
              // v is the text before the first '['. A value with no '[' throws in Substring and
              // leaves v at 0, which then scales to 0.
              str5 = a3.Substring(0, a3.IndexOf("["));

              // A failed parse leaves v at 0. Every branch then shows 0, either rounded or through
              // the unscaled branch.
              v = double.Parse(str5);
            }
            catch (Exception) {

            }
            str = MainFrameDranora.GlobalScrewType;
            // Unlike the other two blocks, this switch also has SRCSHcrew. Several types choose
            // between a 380 and a 400 reference from their S1 text.
            switch (str) {
            // SW5LCrew has no 380 branch in this block and always scales from 400.
            case "SW5LCrew":
              if (FlowNO.objModel != null) {
                SW5LCrew_Model sw5LCrew_Model = (SW5LCrew_Model)FlowNO.objModel;
                try {
                  if (sw5LCrew_Model.S18 == 50) {
                    // SW5LCrew with S19 380 and S18 50: v 150 gives 150×400/380 ≈ 157.9 → 158.
                    row[1] = Math.Round((v * 400) / sw5LCrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / sw5LCrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCScrew":
              if (FlowNO.objModel != null) {
                SRCScrew_Model sRCScrew_Model = (SRCScrew_Model)FlowNO.objModel;
                try {
                  // For models whose S1 contains "785", "885" or "985" anywhere, the reference
                  // becomes 380 instead of 400. At S18 50, an S19 of exactly 380 or 400 shows v
                  // unchanged and unrounded. With v 200, S19 415 and S18 50, these models give
                  // 200×380/415 ≈ 183.1 → 183, and the others give 200×400/415 ≈ 192.8 → 193. At
                  // S18 60 and S19 460, these models give 200×380/460×1.1499 ≈ 190.0 → 190. num8
                  // only matters inside that branch, because the other branch uses 400 directly. A
                  // null S1 throws here and blanks the cell.
                  double num8 = 400;
                  // Any one of the three substrings is enough. An S1 with none of them takes the
                  // 400 branch below.
                  if (sRCScrew_Model.S1.IndexOf("785") > -1 || sRCScrew_Model.S1.IndexOf("885") > -1 ||
                      sRCScrew_Model.S1.IndexOf("985") > -1) {
                    num8 = 380;
                    if (sRCScrew_Model.S18 == 50) {
                      // Only the exact values 380 and 400 skip scaling. An S19 of 415 is scaled
                      // and rounded. S19 400 shows v with its decimals, so 12.34 stays 12.34.
                      if (sRCScrew_Model.S19 == 380 || sRCScrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num8) / sRCScrew_Model.S19);
                    }
                    else {
                      // At any S18 other than 50 the 380 and 400 checks do not apply. v 200 at S19
                      // 400 gives 200×380/400×1.1499 ≈ 218.48 → 218.
                      row[1] = Math.Round((v * num8) / sRCScrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCScrew_Model.S18 == 50) {
                      // Outside the S1 group, S19 400 still goes through Math.Round, so v 12.34
                      // shows as 12 here, unlike in the unscaled branch above.
                      row[1] = Math.Round((v * 400) / sRCScrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCScrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCGScrew":
              if (FlowNO.objModel != null) {
                SRCScrew_Model sRCGScrew_Model = (SRCScrew_Model)FlowNO.objModel;
                // The mark is set before the try, so it is in place even when a null S1 makes the
                // S1 test throw and the cell is emptied.
                sRCGScrew_Model.PRODUCTTYPE = "SRCGScrew";
                try {
                  double num9 = 400;
                  if (sRCGScrew_Model.S1.IndexOf("785") > -1 || sRCGScrew_Model.S1.IndexOf("885") > -1 ||
                      sRCGScrew_Model.S1.IndexOf("985") > -1) {
                    num9 = 380;
                    if (sRCGScrew_Model.S18 == 50) {
                      if (sRCGScrew_Model.S19 == 380 || sRCGScrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num9) / sRCGScrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num9) / sRCGScrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCGScrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sRCGScrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCGScrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSZHcrew":
              if (FlowNO.objModel != null) {
                SRCSZHcrew_Model sRCSZHcrew_Model = (SRCSZHcrew_Model)FlowNO.objModel;
                try {
                  double num10 = 400;
                  if (sRCSZHcrew_Model.S1.IndexOf("785") > -1 || sRCSZHcrew_Model.S1.IndexOf("885") > -1 ||
                      sRCSZHcrew_Model.S1.IndexOf("985") > -1) {
                    num10 = 380;
                    if (sRCSZHcrew_Model.S18 == 50) {
                      // SRCSZHcrew applies the same SRC rule. With "885" in S1, S18 50 and S19
                      // 415, v 100 gives 100×380/415 ≈ 91.57 → 92.
                      if (sRCSZHcrew_Model.S19 == 380 || sRCSZHcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num10) / sRCSZHcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num10) / sRCSZHcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCSZHcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sRCSZHcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCSZHcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            // SRCSHcrew has a case in this block only. In the argum4 and argum5 blocks its rows
            // keep the configured value.
            case "SRCSHcrew":
              if (FlowNO.objModel != null) {
                // SRCSHcrew is cast to its own model class here. When FlowNO.objModel is null, its
                // argum6 row keeps the parsed value like every other type.
                SRCSHcrew_Model sRCSHcrew_Model = (SRCSHcrew_Model)FlowNO.objModel;
                try {
                  double num11 = 400;
                  if (sRCSHcrew_Model.S1.IndexOf("785") > -1 || sRCSHcrew_Model.S1.IndexOf("885") > -1 ||
                      sRCSHcrew_Model.S1.IndexOf("985") > -1) {
                    num11 = 380;
                    if (sRCSHcrew_Model.S18 == 50) {
                      if (sRCSHcrew_Model.S19 == 380 || sRCSHcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num11) / sRCSHcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num11) / sRCSHcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCSHcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sRCSHcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCSHcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSZLcrew":
              if (FlowNO.objModel != null) {
                SRCSZLcrew_Model sRCSZLcrew_Model = (SRCSZLcrew_Model)FlowNO.objModel;
                try {
                  double num12 = 400;
                  if (sRCSZLcrew_Model.S1.IndexOf("785") > -1 || sRCSZLcrew_Model.S1.IndexOf("885") > -1 ||
                      sRCSZLcrew_Model.S1.IndexOf("985") > -1) {
                    num12 = 380;
                    if (sRCSZLcrew_Model.S18 == 50) {
                      // SRCSZLcrew applies the same rule. In the S1 group at S18 50, an S19 of 380
                      // shows v unrounded.
                      if (sRCSZLcrew_Model.S19 == 380 || sRCSZLcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num12) / sRCSZLcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num12) / sRCSZLcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCSZLcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sRCSZLcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCSZLcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSExcrew":
              if (FlowNO.objModel != null) {
                SRCSExcrew_Model sRCSExcrew_Model = (SRCSExcrew_Model)FlowNO.objModel;
                try {
                  double num13 = 400;
                  if (sRCSExcrew_Model.S1.IndexOf("785") > -1 || sRCSExcrew_Model.S1.IndexOf("885") > -1 ||
                      sRCSExcrew_Model.S1.IndexOf("985") > -1) {
                    num13 = 380;
                    if (sRCSExcrew_Model.S18 == 50) {
                      // SRCSExcrew keeps the S1 test and the 380 reference, unlike the C134 types
                      // whose names end in Excrew.
                      if (sRCSExcrew_Model.S19 == 380 || sRCSExcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num13) / sRCSExcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num13) / sRCSExcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCSExcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sRCSExcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCSExcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSWcrew":
              if (FlowNO.objModel != null) {
                SRCSWcrew_Model sRCSWcrew_Model = (SRCSWcrew_Model)FlowNO.objModel;
                try {
                  double num14 = 400;
                  if (sRCSWcrew_Model.S1.IndexOf("785") > -1 || sRCSWcrew_Model.S1.IndexOf("885") > -1 ||
                      sRCSWcrew_Model.S1.IndexOf("985") > -1) {
                    num14 = 380;
                    if (sRCSWcrew_Model.S18 == 50) {
                      if (sRCSWcrew_Model.S19 == 380 || sRCSWcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num14) / sRCSWcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num14) / sRCSWcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCSWcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sRCSWcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCSWcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SRCSWExcrew":
              if (FlowNO.objModel != null) {
                SRCSWExcrew_Model sRCSWExcrew_Model = (SRCSWExcrew_Model)FlowNO.objModel;
                try {
                  double num15 = 400;
                  if (sRCSWExcrew_Model.S1.IndexOf("785") > -1 || sRCSWExcrew_Model.S1.IndexOf("885") > -1 ||
                      sRCSWExcrew_Model.S1.IndexOf("985") > -1) {
                    num15 = 380;
                    if (sRCSWExcrew_Model.S18 == 50) {
                      if (sRCSWExcrew_Model.S19 == 380 || sRCSWExcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num15) / sRCSWExcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num15) / sRCSWExcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sRCSWExcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sRCSWExcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sRCSWExcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134Screw":
              if (FlowNO.objModel != null) {
                C134Screw_Model c134Screw_Model = (C134Screw_Model)FlowNO.objModel;
                try {
                  double num16 = 400;
                  // The C134 types use "240", "270" and "300" in S1 to select the 380 reference.
                  // Otherwise the rule matches the SRC cases above.
                  if (c134Screw_Model.S1.IndexOf("240") > -1 || c134Screw_Model.S1.IndexOf("270") > -1 ||
                      c134Screw_Model.S1.IndexOf("300") > -1) {
                    num16 = 380;
                    if (c134Screw_Model.S18 == 50) {
                      // C134Screw with "270" in S1, S18 50 and S19 460: v 100 gives 100×380/460 ≈
                      // 82.61 → 83.
                      if (c134Screw_Model.S19 == 380 || c134Screw_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num16) / c134Screw_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num16) / c134Screw_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (c134Screw_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / c134Screw_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / c134Screw_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SExcrew":
              if (FlowNO.objModel != null) {
                C134SExcrew_Model c134SExcrew_Model = (C134SExcrew_Model)FlowNO.objModel;
                try {
                  // The C134 types whose names end in "Excrew" have no 380 branch and always scale
                  // from 400.
                  if (c134SExcrew_Model.S18 == 50) {
                    // C134SExcrew with S19 460 and S18 60: v 13 gives 13×400/460×1.1499 ≈ 12.999 →
                    // 13.
                    row[1] = Math.Round((v * 400) / c134SExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / c134SExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SLcrew":
              if (FlowNO.objModel != null) {
                C134SLcrew_Model c134SLcrew_Model = (C134SLcrew_Model)FlowNO.objModel;
                try {
                  double num17 = 400;
                  if (c134SLcrew_Model.S1.IndexOf("240") > -1 || c134SLcrew_Model.S1.IndexOf("270") > -1 ||
                      c134SLcrew_Model.S1.IndexOf("300") > -1) {
                    num17 = 380;
                    if (c134SLcrew_Model.S18 == 50) {
                      if (c134SLcrew_Model.S19 == 380 || c134SLcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num17) / c134SLcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num17) / c134SLcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (c134SLcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / c134SLcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / c134SLcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SLExcrew":
              if (FlowNO.objModel != null) {
                C134SLExcrew_Model c134SLExcrew_Model = (C134SLExcrew_Model)FlowNO.objModel;
                try {
                  // C134SLExcrew takes the plain 400 rule, like C134SExcrew above.
                  if (c134SLExcrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / c134SLExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / c134SLExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SRcrew":
              if (FlowNO.objModel != null) {
                C134SRcrew_Model c134SRcrew_Model = (C134SRcrew_Model)FlowNO.objModel;
                try {
                  double num18 = 400;
                  if (c134SRcrew_Model.S1.IndexOf("240") > -1 || c134SRcrew_Model.S1.IndexOf("270") > -1 ||
                      c134SRcrew_Model.S1.IndexOf("300") > -1) {
                    num18 = 380;
                    if (c134SRcrew_Model.S18 == 50) {
                      if (c134SRcrew_Model.S19 == 380 || c134SRcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num18) / c134SRcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num18) / c134SRcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (c134SRcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / c134SRcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / c134SRcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SRExcrew":
              if (FlowNO.objModel != null) {
                C134SRExcrew_Model c134SRExcrew_Model = (C134SRExcrew_Model)FlowNO.objModel;
                try {
                  // C134SRExcrew also takes the plain 400 rule with no S1 test.
                  if (c134SRExcrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / c134SRExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / c134SRExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SWcrew":
              if (FlowNO.objModel != null) {
                C134SWcrew_Model c134SWcrew_Model = (C134SWcrew_Model)FlowNO.objModel;
                try {
                  double num19 = 400;
                  if (c134SWcrew_Model.S1.IndexOf("240") > -1 || c134SWcrew_Model.S1.IndexOf("270") > -1 ||
                      c134SWcrew_Model.S1.IndexOf("300") > -1) {
                    num19 = 380;
                    if (c134SWcrew_Model.S18 == 50) {
                      // C134SWcrew outside the S1 group, with S19 415 and S18 50: v 100 gives
                      // 100×400/415 ≈ 96.39 → 96.
                      if (c134SWcrew_Model.S19 == 380 || c134SWcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num19) / c134SWcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num19) / c134SWcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (c134SWcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / c134SWcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / c134SWcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "C134SWExcrew":
              if (FlowNO.objModel != null) {
                C134SWExcrew_Model c134SWExcrew_Model = (C134SWExcrew_Model)FlowNO.objModel;
                try {
                  if (c134SWExcrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / c134SWExcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / c134SWExcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SW3Lcrew":
              if (FlowNO.objModel != null) {
                SW3Lcrew_Model sW3Lcrew_Model = (SW3Lcrew_Model)FlowNO.objModel;
                try {
                  double num20 = 400;
                  // For SW3Lcrew the S1 markers are "25000", "30000" and "35000". SW3Hcrew below
                  // uses "40000", "30000" and "35000".
                  if (sW3Lcrew_Model.S1.IndexOf("25000") > -1 || sW3Lcrew_Model.S1.IndexOf("30000") > -1 ||
                      sW3Lcrew_Model.S1.IndexOf("35000") > -1) {
                    num20 = 380;
                    if (sW3Lcrew_Model.S18 == 50) {
                      if (sW3Lcrew_Model.S19 == 380 || sW3Lcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num20) / sW3Lcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num20) / sW3Lcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sW3Lcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sW3Lcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sW3Lcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SW3Hcrew":
              if (FlowNO.objModel != null) {
                SW3Hcrew_Model sW3Hcrew_Model = (SW3Hcrew_Model)FlowNO.objModel;
                try {
                  double num21 = 400;
                  // SW3Hcrew shares 30000 and 35000 with SW3Lcrew but tests 40000 instead of
                  // 25000. An S1 containing only 25000 therefore takes the 400 reference here.
                  if (sW3Hcrew_Model.S1.IndexOf("40000") > -1 || sW3Hcrew_Model.S1.IndexOf("30000") > -1 ||
                      sW3Hcrew_Model.S1.IndexOf("35000") > -1) {
                    num21 = 380;
                    if (sW3Hcrew_Model.S18 == 50) {
                      if (sW3Hcrew_Model.S19 == 380 || sW3Hcrew_Model.S19 == 400)
                        row[1] = v;
                      else
                        row[1] = Math.Round((v * num21) / sW3Hcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * num21) / sW3Hcrew_Model.S19 * 1.1499);
                    }
                  }
                  else {
                    if (sW3Hcrew_Model.S18 == 50) {
                      row[1] = Math.Round((v * 400) / sW3Hcrew_Model.S19);
                    }
                    else {
                      row[1] = Math.Round((v * 400) / sW3Hcrew_Model.S19 * 1.1499);
                    }
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            // None of the cases from SPcrew to SS5Crew tests S1. Each scales from 400 with the
            // same S18 rule.
            case "SPcrew":
              if (FlowNO.objModel != null) {
                SPcrew_Model sPcrew_Model = (SPcrew_Model)FlowNO.objModel;
                try {
                  if (sPcrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / sPcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / sPcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPMcrew":
              if (FlowNO.objModel != null) {
                SPMcrew_Model sPMcrew_Model = (SPMcrew_Model)FlowNO.objModel;
                try {
                  if (sPMcrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / sPMcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / sPMcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SBcrew":
              if (FlowNO.objModel != null) {
                SBcrew_Model sBcrew_Model = (SBcrew_Model)FlowNO.objModel;
                try {
                  if (sBcrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / sBcrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / sBcrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPScrew":
              if (FlowNO.objModel != null) {
                SPScrew_Model sPScrew_Model = (SPScrew_Model)FlowNO.objModel;
                try {
                  if (sPScrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / sPScrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / sPScrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SPTScrew":
              if (FlowNO.objModel != null) {
                SPTScrew_Model sPTScrew_Model = (SPTScrew_Model)FlowNO.objModel;
                try {
                  if (sPTScrew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / sPTScrew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / sPTScrew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            case "SS5Crew":
              if (FlowNO.objModel != null) {
                // For SS5Crew this block runs on argum7, so its argum7 row is scaled here and its
                // unit conversion happens on argum8.
                SS5Crew_Model sS5Crew_Model = (SS5Crew_Model)FlowNO.objModel;
                try {
                  if (sS5Crew_Model.S18 == 50) {
                    row[1] = Math.Round((v * 400) / sS5Crew_Model.S19);
                  }
                  else {
                    row[1] = Math.Round((v * 400) / sS5Crew_Model.S19 * 1.1499);
                  }
                }
                catch (Exception) {
                  row[1] = "";
                }
              }
              break;
            }
          }
          // The outer parentheses make the iUnitOption test apply to both key alternatives. With
          // any other option the value stays as parsed. For C134 types this runs after the argum7
          // override above, so it converts the fixed 13/24, not the configured text.
          if ((item.Key.IndexOf("argum7") > -1 && MainFrameDranora.GlobalScrewType != "SS5Crew" ||
               item.Key.IndexOf("argum8") > -1 && MainFrameDranora.GlobalScrewType == "SS5Crew") &&
              MainFrameDranora.iUnitOption == 1) {
            // a4 is read from Val, not from row[1]. The conversion starts from the configured or
            // overridden text, whatever the blocks above wrote.
            string a4 = Helper.Split(Val, ";")[1];
            // Lower-casing comes before stripping, so "[BAR]" or "[Bar]" is also removed. It also
            // means the fallback in the catch shows the value in lower case.
            a4 = a4.ToLower().Replace("[bar]", "");
            string str16 = "";
            try {
              // Each side of the '/' is converted separately with the same arguments, then the two
              // results are joined with '/'. If either side fails, the catch replaces the whole
              // cell with a4, so a half-converted pair is never shown.
              double va1 = ValdeVel.Common.GlobalConst.translateUnitOption(0,"1",double.Parse(a4.Substring(0, a4.IndexOf("/"))));
              // ToString() applies no rounding and uses the current culture, so the converted
              // number shows every digit the conversion yields.
              str16 = va1.ToString();
              // str16 holds the text of the first converted number and is reused for the second.
              row[1] = str16;
              // This takes everything after the first '/'. So "13/24/30" would try to parse
              // "24/30" and fall to the catch.
              va1 = ValdeVel.Common.GlobalConst.translateUnitOption(0,"1",double.Parse(a4.Substring(a4.IndexOf("/") +1)));
              str16 = va1.ToString();
              // row[1] holds an object, and += joins it with the string. The result is the first
              // number, then '/', then the second.
              row[1] += "/"+ str16;
            }
            catch (Exception) {
              // For a C134 type the fallback shows "13/24", because the bar suffix was already
              // stripped.
              row[1] = a4;
            }
            // The unit column takes the converted unit, even after the fallback.
            row[2] = "["+ValdeVel.Common.GlobalConst.getUnitOption(MainFrameDranora.iUnitOption, "1")+"]";
          }
        }
        else {
          // This branch runs only when the value is exactly empty. key and Val still hold the
          // previous item's text, but nothing here reads them.
          row[0] = " ";
          row[1] = " ";
        }

        // Every attribute produces exactly one row, an empty one included. For an empty value both
        // text cells hold a single space and row[2] stays unset.
        techDataTable.Rows.Add(row);
      }

      // The index-based column settings below assume the view's columns follow the table order:
      // label, value, unit.
      this.gridTech.DataSource = techDataTable;
      // Column 1 gets no width or font here and keeps the view's defaults for those.
      this.gridView2.Columns[0].Width = 230;
      // The unit column gets a narrower fixed width than the label column. Both widths are set
      // again on every load.
      this.gridView2.Columns[2].Width = 120;

      // All three columns are centred horizontally, the value column included, even though it gets
      // no width or font here.
      this.gridView2.Columns[0].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView2.Columns[1].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView2.Columns[2].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

      //按字体类型加重其它语言
      if (MainFrameDranora.LanguageStatus.Equals("Russia")) {
        // Russian uses Times New Roman for the label and unit columns. Every other language gets
        // the font named in the else branch.
        this.gridView2.Columns[0].AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 9F,
                                                                                System.Drawing.FontStyle.Regular);
        // New Font objects are created for both columns on every call.
        this.gridView2.Columns[2].AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 9F,
                                                                                System.Drawing.FontStyle.Regular);
      }
      else {
        // Any language other than Russia, English included, uses this font for the label and unit
        // columns.
        this.gridView2.Columns[0].AppearanceCell.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
        this.gridView2.Columns[2].AppearanceCell.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
      }

      //允许自动换行
      {
        // The memo editor is created on each call and attached only to the unit column, so labels
        // and values keep the view's default editor.
        RepositoryItemMemoEdit riMe3 = new RepositoryItemMemoEdit();
        // RowAutoHeight is what lets a wrapped cell in the memo-edited unit column grow its row.
        // Without it the extra lines would be clipped.
        this.gridView2.OptionsView.RowAutoHeight = true;
        this.gridView2.Columns[2].ColumnEdit = riMe3;
        // Top alignment keeps the unit text at the top of rows that grew for wrapping.
        this.gridView2.Columns[2].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        // Setting _xfr to null clears only this local reference, and nothing after this line uses
        // the reader.
        _xfr = null;
      }
    }
  }
}
