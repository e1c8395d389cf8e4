/*
 * Fills the form's model-selection controls from the products XML config and pushes the chosen
 * compressor model into the shared model object. Choosing a level-3 entry resolves the series key,
 * GlobalScrewType, from a tree-node tag, and LoadProType then lists that series' products.
 * Selecting a product sets Proname, rebuilds the refrigerant list (refreshS13) and the frequency
 * list (refreshS18), focuses the matching grid row and sets S1 on FlowNO.objModel. Choosing a
 * refrigerant enables the temperature-mode list and, for the SP, SB and SPM series, narrows the
 * product list to models allowed for that refrigerant. GlobalScrewType must be set before any
 * refresh, because every XML path is built from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyneMex.Common;
using DevExpress.XtraGrid.Views.Base;
using SyneMex.Models;
using ValdeVel.Common;
using System.Linq;
namespace ValdeVel.Forms
{
	public partial class MainFrameDranora : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes the series key from the Tag of the first tree node, depth-first, whose text
		/// matches: under the second root using cbeLevel2 when level 1 is index 1, otherwise under
		/// the first root using cbeLevel3. The combo text must match a node, or tn is null and
		/// reading Tag throws NullReferenceException.
		/// </summary>
		private void LoadProType()
		{
			TreeNode tn=new TreeNode();
			if(cbeLevel1.SelectedIndex == 1) {
				tn = FindNodeByValue(this.treeView1.Nodes[1], this.cbeLevel2.Text);
			}else {
				tn = FindNodeByValue(this.treeView1.Nodes[0], this.cbeLevel3.Text);
			}
			GlobalScrewType = tn.Tag.ToString();
			// The current model belongs to the series it was computed in.
			objModel = null;
			String seltype = GlobalScrewType;
			String productsConfigPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
			SyneMex.Common.xmlFileReader xmlReader = new SyneMex.Common.xmlFileReader();
			xmlReader.xfInit(productsConfigPath);
			// Reads the series' products under /root/Products/<series>/Product as name/value pairs
			// for the img attribute. Entries with an empty value are skipped below.
			Dictionary<string,string> DictProName=xmlReader.getproname("/root/Products/"+seltype+"/Product","img");
			
			bool isSS5=this.cbeLevel3.Text.Trim().StartsWith("SS", StringComparison.Ordinal);//是否为SS5 C ss5 c
			List<String> newList=new List<String>();
			foreach(KeyValuePair<string,string> item in DictProName)
			{
				if(!string.IsNullOrEmpty(item.Value))
				{
					ImgItem itm=new ImgItem();
					itm.proimg.Image=FileOperate.getPicturefileName(FileOperate.getFilePath(item.Value),0);
					itm.proimg.SizeMode=PictureBoxSizeMode.StretchImage;
					itm.lbproname.Text=item.Key;
					itm.lbproname.Tag=item.Key;
					// For SS5Crew, only products whose first four characters, upper-cased, equal
					// the trimmed, upper-cased level-3 text are kept. For example, level-3 "abcd"
					// keeps "ABCD-20". Every key must then be at least four characters long, or
					// Substring throws.
					if(GlobalScrewType == "SS5Crew")
					{
						if(item.Key.ToString().ToUpper().Substring(0,4)==this.cbeLevel3.Text.Trim().ToUpper()) {
							newList.Add(item.Key);
						}
					}else
					{
						newList.Add(item.Key);
					}	
				}
			}
			// The list is cleared even when no product qualifies, and then nothing is selected.
			this.cbeProTypeSelect.Properties.Items.Clear();
			string objStr="";
			foreach(string proName in newList)
			{
				objStr=proName;
				this.cbeProTypeSelect.Properties.Items.Add(objStr);
			}
			if(newList.Count>0) {
				this.cbeProTypeSelect.SelectedIndex=0;
			}
			// For SP, SB and SPM series, this replaces the list just built with the models allowed
			// for the current refrigerant. Other series return at once.
			this.SPScrewS13SelectedIndexChanged();
			xmlReader=null;
		}
		/// <summary>
		/// 去掉螺杆机开头字字符：SRC, 
		/// </summary>
		/// <param name="sname"></param>
		/// <returns></returns>
		private string replacePre(string sname)
		{
			// Replace removes every occurrence, not just a prefix, so longer tokens must come
			// before their shorter prefixes. "SPM-120" gives "120", but if "SP" were removed first
			// it would give "M-120".
			string retstr = sname.Replace("SW5L","").Replace("SPS", "").Replace("SPT", "").Replace("SPM-", "").Replace("SPM", "").Replace("SP-", "").Replace("SP","").Replace("SB-","").Replace("SB","");
			retstr = retstr.Replace("SRC-S-","").Replace("SRC-S(W)-","").Replace("134-S-","").Replace("134-S(L)-","").Replace("134-S(R)-","").Replace("134-S(W)-","");
			retstr = retstr.Replace("SW3L", "").Replace("SW3H", "");
			return retstr;
		}	
		
		/// <summary>
		/// Depth-first, pre-order search comparing node Text exactly and case-sensitively. It
		/// returns the first match, or null when nothing matches or the parent is null.
		/// </summary>
		private TreeNode FindNodeByValue(TreeNode tnParent,String nodename)
		{
			if(tnParent == null) {
				return null;
			}
			if(tnParent.Text.ToString() == nodename) {
				return tnParent;
			}
			TreeNode tn = null;
			foreach(TreeNode tnChild in tnParent.Nodes)
			{
				tn = FindNodeByValue(tnChild, nodename);
				if(tn != null) {
					break;
				}
			}
			return tn;
		}
		/// <summary>
		/// LoadProType runs first, so GlobalScrewType is resolved and objModel cleared before the
		/// labels, defaults and series inputs are refreshed.
		/// </summary>
		private void cbeLevel3_SelectedIndexChanged(object sender,EventArgs e)
		{
			_GlobalScrewType = this.cbeLevel3.Text;
			LoadProType();
			this.showInputLabelControl();
			this.LoadDefaultVal();
			ShowSeriesInputs();
		}
		private void OSScrewS7_SelectedIndexChanged(object sender,EventArgs e)
		{
		}
		/// <summary>
		/// Rebuilds the refrigerant list for the current series and keeps the previous choice when
		/// it is still offered. For the SRC series it also drops R290 for models missing from the
		/// R290 device list.
		/// </summary>
		public void refreshS13()
		{
			string productsConfigPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
			SyneMex.Common.xmlFileReader xmlReader = new SyneMex.Common.xmlFileReader();
			xmlReader.xfInit(productsConfigPath);
			//选择当前型号
			String selItemStr="";
			try
			{
				// With no selected item, ToString throws, the catch leaves selItemStr empty, and
				// the first refrigerant is selected below.
				selItemStr=OSScrewS13.SelectedItem.ToString();
			}
			catch (Exception)
			{
			}
			String[] refList = xmlReader.getRefrigerantList("root/Products/" + GlobalScrewType + "/RefrigerantList", "Refrigerant", "default");
			this.OSScrewS13.Properties.Items.Clear();
			string objStr="";
			for (int i = 0; i < refList.Length; i++)
			{
				objStr=refList[i];
				// Config spellings are turned into display spellings here; S13ChangeName turns
				// them back.
				if(objStr=="R134A")
				{
					objStr="R134a";
				}
				if(objStr=="R1233zde")
				{
					objStr="R1233zd（E）";
				}
				this.OSScrewS13.Properties.Items.Add(objStr);
			}
			string r290FileterModel="";
			if(GlobalScrewType=="SRCScrew"||GlobalScrewType=="SRCGScrew"||GlobalScrewType=="SRCSHcrew"||GlobalScrewType=="SRCSExcrew") {
				// This built-in list is used only when reading R290DeviceList from the config
				// throws.
				r290FileterModel="113,133,163,183,213,255,285,305,353,413,463,503,553,603,";//后来发现防止搜索到 353其A，B等类型。所以去掉Wf(不带制冷剂)
				
				try {
					r290FileterModel=xmlReader.getProductAttribute(GlobalScrewType+"/R290DeviceList", "R290", "default");	
				} catch(Exception) {
					
				}
				// The match is by substring, after "SRC-S-" and "Ex" are stripped from the product
				// name. For example, "SRC-S-353Ex" becomes "353", which is found, so R290 stays.
				if(r290FileterModel.IndexOf(Proname.Replace("SRC-S-","").Replace("Ex",""))==-1) {
					try {
						this.OSScrewS13.Properties.Items.Remove("R290");
					} catch(Exception) {
						
					}
				}
			}
			if(selItemStr!=null && selItemStr=="") {//无记录，则选择第一项
				this.OSScrewS13.SelectedIndex=0;
			}else
			{
				// When no item equals the remembered text, the loop ends with selIndex equal to
				// Count and the first item is chosen. For example, a previous "R22" missing from
				// the new list falls back to index 0.
				int selIndex=0;//无记录或默认0。
				for (; selIndex < OSScrewS13.Properties.Items.Count; selIndex++)
				{
					if (selItemStr == OSScrewS13.Properties.Items[selIndex].ToString())
					{
						this.OSScrewS13.SelectedIndex=selIndex;
						break;
					}
				}
				if(selIndex==OSScrewS13.Properties.Items.Count){
					this.OSScrewS13.SelectedIndex=0;
				}
			}
			xmlReader=null;
		}
		/// <summary>
		/// Maps display names back to config keys: "R134a" to "R134A", and "R1233zd（E）" (full-width
		/// parentheses, matched case-insensitively) to "R1233zde". Any name containing "R744"
		/// becomes "R744"; other names pass through unchanged.
		/// </summary>
		private String S13ChangeName(String origS13)
		{
			String resultS13=origS13;
			if (origS13 == "R134a") {
				resultS13="R134A";
			}
			if (origS13.ToUpper() == "R1233ZD（E）") {
				resultS13="R1233zde";
			}
			if (origS13.IndexOf("R744") > -1) {
				resultS13="R744";
			}
			return resultS13;
		}
		private void cbeProTypeSelect_SelectedIndexChanged(object sender,EventArgs e)
		{
			// Proname is set first because refreshS13 reads it for the R290 filter.
			Proname=this.cbeProTypeSelect.Text;
			refreshS13();
			refreshS18();
			// RowState is reset on each row, so it ends as "1" only when some row's first cell
			// equals Proname. That row is then selected and focused.
			for (int i = 0; i < this.gridView1.RowCount; i++) {
				RowState="0";
				string proname=this.gridView1.GetRowCellValue(i,this.gridView1.Columns[0])+"";
				if(proname==Proname) {
					RowState="1";
					this.gridView1.SelectRow(i);
					this.gridView1.FocusedRowHandle=i;
					break;
				}
			}
			try
			{
				// Each branch casts the shared FlowNO.objModel to the series' model type, sets S1
				// to the product name and recomputes its outputs. SRCGScrew uses SRCScrew_Model.
				// If objModel is null or of another type, the cast or the S1 assignment throws,
				// the exception is swallowed, and LoadData is skipped.
				String productsConfigPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
				if (GlobalScrewType == "SW5LCrew") {
					SW5LCrew_Model model = new SW5LCrew_Model(productsConfigPath);
					model=(SW5LCrew_Model)FlowNO.objModel;
					model.S1=Proname;
					
					model.getAllOutIndexs(FileOperate.getCurPath());
				}
				// The SW5LCrew test above stands alone, and this if/else-if chain starts here. At
				// most one branch runs, because the series names differ.
				if (GlobalScrewType == "SS5Crew") {
					SS5Crew_Model model =new SS5Crew_Model(productsConfigPath);
					model=(SS5Crew_Model)FlowNO.objModel;
					model.S1=Proname;
					
					model.getAllOutIndexs(FileOperate.getCurPath());
				} else 
					if (GlobalScrewType == "SRCScrew") {
						SRCScrew_Model model =new SRCScrew_Model(productsConfigPath);
						model=(SRCScrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SRCGScrew") {
						SRCScrew_Model model =new SRCScrew_Model(productsConfigPath);
						model=(SRCScrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SRCSHcrew") {
						SRCSHcrew_Model model =new SRCSHcrew_Model(productsConfigPath);
						model=(SRCSHcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SRCSZHcrew") {
						SRCSZHcrew_Model model =new SRCSZHcrew_Model(productsConfigPath);
						model=(SRCSZHcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SRCSZLcrew") {
						SRCSZLcrew_Model model =new SRCSZLcrew_Model(productsConfigPath);
						model=(SRCSZLcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SRCSExcrew") {
						SRCSExcrew_Model model =new SRCSExcrew_Model(productsConfigPath);
						model=(SRCSExcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SRCSWcrew") {
						SRCSWcrew_Model model =new SRCSWcrew_Model(productsConfigPath);
						model=(SRCSWcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SRCSWExcrew") {
						SRCSWExcrew_Model model =new SRCSWExcrew_Model(productsConfigPath);
						model=(SRCSWExcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					}else if (GlobalScrewType == "C134Screw") {
						C134Screw_Model model = new C134Screw_Model(productsConfigPath);
						model=(C134Screw_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "C134SExcrew") {
						C134SExcrew_Model model = new C134SExcrew_Model(productsConfigPath);
						model=(C134SExcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "C134SLcrew") {
						C134SLcrew_Model model = new C134SLcrew_Model(productsConfigPath);
						model=(C134SLcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "C134SLExcrew") {
						C134SLExcrew_Model model = new C134SLExcrew_Model(productsConfigPath);
						model=(C134SLExcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "C134SRcrew") {
						C134SRcrew_Model model = new C134SRcrew_Model(productsConfigPath);
						model=(C134SRcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "C134SRExcrew") {
						C134SRExcrew_Model model = new C134SRExcrew_Model(productsConfigPath);
						model=(C134SRExcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "C134SWcrew") {
						C134SWcrew_Model model = new C134SWcrew_Model(productsConfigPath);
						model=(C134SWcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "C134SWExcrew") {
						C134SWExcrew_Model model = new C134SWExcrew_Model(productsConfigPath);
						model=(C134SWExcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					}else if (GlobalScrewType == "SW3Lcrew") {
						SW3Lcrew_Model model = new SW3Lcrew_Model(productsConfigPath);
						model=(SW3Lcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SW3Hcrew") {
						SW3Hcrew_Model model = new SW3Hcrew_Model(productsConfigPath);
						model=(SW3Hcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SPcrew") {
						SPcrew_Model model = new SPcrew_Model(productsConfigPath);
						model=(SPcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SPScrew") {
						SPScrew_Model model = new SPScrew_Model(productsConfigPath);
						model=(SPScrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SPMcrew") {
						SPMcrew_Model model = new SPMcrew_Model(productsConfigPath);
						model=(SPMcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SBcrew") {
						SBcrew_Model model = new SBcrew_Model(productsConfigPath);
						model=(SBcrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SPTScrew") {
						SPTScrew_Model model = new SPTScrew_Model(productsConfigPath);
						model=(SPTScrew_Model)FlowNO.objModel;
						model.S1=Proname;
						model.getAllOutIndexs(FileOperate.getCurPath());
					} else if (GlobalScrewType == "SPC4Crew") {
						SPC4Crew_Model model = new SPC4Crew_Model(productsConfigPath);
						model=(SPC4Crew_Model)FlowNO.objModel;
						model.S1=Proname;
						
						model.getAllOutIndexs(FileOperate.getCurPath());
					}
				// This runs for series with no branch as well, provided nothing above threw.
				UserMain.LoadData(1);
			} catch (Exception) {
				
			}
			
		}
		/// <summary>
		/// Loads the temperature-mode items (dew point, mean temperature by default) from the INI
		/// reader. It resets both the selection and refModel to the first item.
		/// </summary>
		private void showOSScrewS201()
		{
			OSScrewS201.Properties.Items.Clear();
			String[] tmps=IniFileReader.Reader(OSScrewS201.Name,"露点温度,平均温度").Split(',');
			for (int i = 0; i < tmps.Length; i++)
			{
				OSScrewS201.Properties.Items.Add(tmps[i]);
			}
			OSScrewS201.SelectedIndex=0;
			refModel=0;
		}
		private void OSScrewS201_SelectedIndexChanged(object sender,EventArgs e)
		{
			// refModel mirrors the selected index; 0 is the first mode.
			refModel=OSScrewS201.SelectedIndex;
		}
		private void showOSScrewS20()
		{
			OSScrewS20.Properties.Items.Clear();
			// Items default to subcritical and supercritical; sptModel is reset together with
			// index 0.
			String[] tmps=IniFileReader.Reader(OSScrewS20.Name,"亚临界,超临界").Split(',');
			for (int i = 0; i < tmps.Length; i++)
			{
				OSScrewS20.Properties.Items.Add(tmps[i]);
			}
			OSScrewS20.SelectedIndex=0;
			sptModel=0;
		}
		private void OSScrewS20_SelectedIndexChanged(object sender,EventArgs e)
		{
		}
		private void comOSScrewS18_SelectedIndexChanged(object sender,EventArgs e)
		{
			String[] voltageItems = null;
			String productsConfigPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
			SyneMex.Common.xmlFileReader xmlReader = new SyneMex.Common.xmlFileReader();
			xmlReader.xfInit(productsConfigPath);
			// Voltage items are keyed by the frequency index. For example, frequency index 1 reads
			// the list and default index under "S19_1".
			String tempParent="S19_" + this.comOSScrewS18.SelectedIndex;
			voltageItems = xmlReader.getRefrigerantList("root/Products/" + GlobalScrewType + "/OTS2Lists", tempParent, "default");
			this.comOSScrewS19.Properties.Items.Clear();
			for (int i = 0; i < voltageItems.Length; i++)
			{
				this.comOSScrewS19.Properties.Items.Add(voltageItems[i]);
			}
			int defIndex=0;
			String defS19Str = "";
			try
			{
				defS19Str = xmlReader.getProductAttribute(GlobalScrewType + "/default_index", tempParent, "default");
				// A missing or non-numeric default leaves defIndex at 0.
				defIndex=Int32.Parse(defS19Str);
			}
			catch (Exception)
			{
			}
			this.comOSScrewS19.SelectedIndex= defIndex;
			//S19名改变时，同步修改S2
			OSScrewS2.Text=GlobalConst.getS2(GlobalScrewType,this.comOSScrewS18.SelectedIndex).ToString();
			xmlReader=null;
		}
		private void OSScrewS13_SelectedIndexChanged(object sender,EventArgs e)
		{
			// The display name is normalized to the config key before all comparisons below.
			ScrewS13=OSScrewS13.Text;
			ScrewS13=S13ChangeName(ScrewS13);
			String glideRefrigerants = "R407C,R448A,R407A,R407F,R449A,R450A,R513A,";
			// Substring test against a comma-separated list of refrigerants with temperature
			// glide. Each match re-shows the list, so the mode returns to its first item.
			if (glideRefrigerants.IndexOf(ScrewS13.ToUpper()) > -1) {
				showOSScrewS201();
				OSScrewS201.Enabled=true;
			} else if (GlobalScrewType == "SBcrew" && ScrewS13.ToUpper() == "R452A") {
				showOSScrewS201();
				OSScrewS201.Enabled=true;
			}else if (GlobalScrewType == "SRCScrew" && this.cbeProTypeSelect.Text.ToUpper() == "SRC-S-113" && ScrewS13.ToUpper() == "R410A") {
				showOSScrewS201();
				OSScrewS201.Enabled=true;
			} else {
				// With the mode list disabled, refModel is forced to 0 so no stale mode remains.
				OSScrewS201.Enabled=false;
				refModel=0;
			}
			if (GlobalScrewType == "SRCScrew" || 
			    GlobalScrewType == "SRCGScrew" || 
			    GlobalScrewType == "SRCSHcrew" || 
			    GlobalScrewType == "SRCSZHcrew" || 
			    GlobalScrewType == "SRCSZLcrew" || 
			    GlobalScrewType == "SRCSExcrew" || 
			    GlobalScrewType == "SRCSWcrew" || 
			    GlobalScrewType == "SRCSWExcrew") {
				if (ScrewS13.ToUpper() == "R404A" || ScrewS13.ToUpper() == "R507A") {
					// R404A and R507A on any SRC series show the INI message, by default a prompt
					// to choose a high-efficiency oil separator.
					MessageBox.Show(IniFileReader.Reader("SRC-S-R404A-r507a", "提示：需要选择高效油分离器"));
				}
			}
			
			
			// Runs after ScrewS13 is updated; it reads OSScrewS13.Text itself to filter models.
			this.SPScrewS13SelectedIndexChanged();
			if (ScrewS13.ToUpper() == "R245FA" || ScrewS13.ToUpper().IndexOf("R1233ZD") >-1 ) {
				// R245fa and any R1233zd variant overwrite S10 with 40 and S5 with 100.
				this.OSScrewS10.Text="40";
				this.OSScrewS5.Text="100";
			}
			
		}
		/// <summary>
		/// For the SP, SB and SPM series, restricts the product list to the comma-separated models
		/// listed for the current refrigerant under RefrigerantDeviceList. It then tries to keep a
		/// model of the same name apart from its last character.
		/// </summary>
		private void SPScrewS13SelectedIndexChanged()
		{
			if(GlobalScrewType != "SPcrew" && GlobalScrewType != "SBcrew" && GlobalScrewType != "SPMcrew") {
				return ;
			}
			String productsConfigPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
			SyneMex.Common.xmlFileReader xmlReader = new SyneMex.Common.xmlFileReader();
			xmlReader.xfInit(productsConfigPath);
			String s = "";
			try
			{
				// If the read throws, s stays empty, so the product list is cleared and left with
				// no items.
				s = xmlReader.getProductAttribute(GlobalScrewType+"/RefrigerantDeviceList", 
				                                            "Refrigerant", S13ChangeName(OSScrewS13.Text));
			}
			catch (Exception)
			{
			}
			List<String> allow_Models = new List<String>();
			try {
				String[] device_arr = s.Split(',');
				for (int i = 0; i < device_arr.Count(); i++)
				{
					// Empty entries, such as the one after a trailing comma, are skipped.
					if (device_arr[i] != null && device_arr[i] != "") {
						allow_Models.Add(device_arr[i]);
					}
				}
			} catch(Exception) {
				
			}
			String current= this.cbeProTypeSelect.Text;
			String currentChild="";
			this.cbeProTypeSelect.Properties.Items.Clear();
			string objStr="";
			foreach(string proName in allow_Models)
			{
				objStr=proName;
				this.cbeProTypeSelect.Properties.Items.Add(objStr);
			}
			if(allow_Models.Count>0) {
				this.cbeProTypeSelect.SelectedIndex=0;
			}
			for (int i = 0; i < this.cbeProTypeSelect.Properties.Items.Count; i++) {
				currentChild=this.cbeProTypeSelect.Properties.Items[i].ToString();
				// Names are compared without their last character: current "X-120A" reselects
				// "X-120B". Both the current text and each item must be non-empty, or Substring
				// throws outside any catch.
				if (currentChild.Substring(0,currentChild.Length-1) == current.Substring(0,current.Length-1))
				{
					this.cbeProTypeSelect.SelectedIndex=i;
					break;
				}
			}
			xmlReader=null;
		}
		/// <summary>
		/// Rebuilds the frequency list from the S18 entries of the series' OTS2Lists and selects
		/// the configured default index, or 0 when it is missing or not a number.
		/// </summary>
		private void refreshS18()
		{
			String productsConfigPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
			SyneMex.Common.xmlFileReader xmlReader = new SyneMex.Common.xmlFileReader();
			xmlReader.xfInit(productsConfigPath);
			String[] frequencyItems = xmlReader.getRefrigerantList("root/Products/" + GlobalScrewType + "/OTS2Lists", "S18", "default");
			this.comOSScrewS18.Properties.Items.Clear();
			for (int i = 0; i < frequencyItems.Length; i++)
			{
				this.comOSScrewS18.Properties.Items.Add(frequencyItems[i]);
			}
			int defIndex=0;
			String def_S18 = "";
			try
			{
				def_S18 = xmlReader.getProductAttribute(GlobalScrewType+"/default_index", "S18", "default");
				defIndex=Int32.Parse(def_S18);
			}
			catch (Exception)
			{
			}
			this.comOSScrewS18.SelectedIndex = defIndex;
			xmlReader=null;
			
		}
		private void radioButton1_CheckedChanged(object sender,EventArgs e)
		{
			// The capacity value box is enabled only in cooling-capacity mode and takes focus when
			// that mode is chosen.
			this.ProTypeVal.Enabled=this.rbCoolingCapacity.Checked;
			if(this.rbCoolingCapacity.Checked) {
				this.ProTypeVal.Focus();
			}
		}
		private void radioButton2_CheckedChanged(object sender,EventArgs e)
		{
			// Choosing a model by name is allowed only in compressor-model mode.
			this.cbeProTypeSelect.Enabled=this.rbCompressorModel.Checked;
		}
	}
}
