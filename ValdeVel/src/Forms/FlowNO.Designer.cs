namespace ValdeVel.Forms
{
    partial class FlowNO
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void OSScrewSB7Name_CheckedChanged(object sender, System.EventArgs e)
        {
            UserMain.strShowContent = null;
            this.showPicmap(OSScrewSB7Name.Checked);
            if (OSScrewSB7Name.Checked)
            {
                OSScrewSBS14.Visible = false;
                OSScrewSBS14Name.Visible = false;
                OSScrewSBS14Unit.Visible = false;
				OSScrewSBS15.Visible = true;
                OSScrewSBS15Name.Visible = true;
                OSScrewSBS15Unit.Visible = true;
                OSScrewSBJ9.Visible = true;
                OSScrewSBJ9Name.Visible = true;
                OSScrewSBJ9Unit.Visible = true;
                OSScrewSBJ8.Visible = true;
                OSScrewSBJ8Name.Visible = true;
                OSScrewSBJ8Unit.Visible = true;

                OSScrewSBJ8Name.Location = new System.Drawing.Point(336, 264);
                OSScrewSBJ8.Location = new System.Drawing.Point(433, 266);
                OSScrewSBJ8Unit.Location = new System.Drawing.Point(507, 271);

                OSScrewSBJ9Name.Location = new System.Drawing.Point(336, 293);
                OSScrewSBJ9.Location = new System.Drawing.Point(433, 291);
                OSScrewSBJ9Unit.Location = new System.Drawing.Point(507, 296);
            }
            else
            {
                OSScrewSBS14.Visible = false;
                OSScrewSBS14Name.Visible = false;
                OSScrewSBS14Unit.Visible = false;
                OSScrewSBS15.Visible = false;
                OSScrewSBS15Name.Visible = false;
                OSScrewSBS15Unit.Visible = false;
                OSScrewSBJ9.Visible = false;
                OSScrewSBJ9Name.Visible = false;
                OSScrewSBJ9Unit.Visible = false;
                OSScrewSBJ8.Visible = false;
                OSScrewSBJ8Name.Visible = false;
                OSScrewSBJ8Unit.Visible = false;
            }
        }

        private void refreshDefaultValue()
        {
            if (NewForm.GlobalScrewType == "SPMcrew" || NewForm.GlobalScrewType == "SPcrew" || NewForm.GlobalScrewType == "SPC4Crew")
            {
                System.Int32 nDX = NewForm.Proname.ToUpper().IndexOf("L");
                double nTemp = 0.00;
                string tempString = "0";
                tempString = "2";
                OSScrewS10.Text = tempString;
                if (NewForm.iUnitOption == 1)
                {
                    try
                    {
                        nTemp = double.Parse(tempString);
                        nTemp = ValdeVel.Common.GlobalConst.translateUnitOption(0, "0", nTemp);
                        OSScrewS10.Text = nTemp.ToString();
                    }
                    catch (System.Exception expTemp)
                    { }
                }

                tempString = "40";
                OSScrewS5.Text = tempString;
                if (NewForm.iUnitOption == 1)
                {
                    try
                    {
                        nTemp = double.Parse(tempString);
                        nTemp = ValdeVel.Common.GlobalConst.translateUnitOption(0, "0", nTemp);
                        OSScrewS5.Text = nTemp.ToString();
                    }
                    catch (System.Exception expTemp)
                    { }
                }
            }
        }

        private System.Int32 isInDeviceListForR290(string inProname)
        {
            System.Int32 nRes = 0;
            string sPath = ValdeVel.Common.FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
            SyneMex.Common.xmlFileReader xmlHandle = new SyneMex.Common.xmlFileReader();
			xmlHandle.xfInit(sPath);
			string validDevices = "";
            if(NewForm.GlobalScrewType == "SPcrew")
            {
                validDevices = "2H0500,2H0600,2H0800,2H0900,2L0300,2L0400,2L0500,2L0600,4HF1000,4HF1200,4HF1500,4HF2000,4HN1000,4HN1200,4HN1500,4HN2000,4LF0600,4LF0800,4LF1000,4LF1200,4LN0600,4LN0800,4LN1000,4LN1200,4H2200,4H2500,4H3000,4H3500,4L1500,4L1800,4L2200,4L2500,6H3700,6H4000,6H5000,6L2700,6L3000,6L4000,";
                try
                {
                    validDevices = xmlHandle.getProductAttribute(NewForm.GlobalScrewType + "/R290DeviceList", "R290", "default");
                }
                catch (System.Exception)
                { }

                if (validDevices.IndexOf(inProname.Replace("SP", "")) > -1)
                {
                    nRes = 1;
                }
            }
            else if (NewForm.GlobalScrewType == "SPC4Crew")
            {
                validDevices = "2H0500,2H0600,2H0800,2H0900,2L0300,2L0400,2L0500,2L0600,4HF1000,4HF1200,4HF1500,4HF2000,4HN1000,4HN1200,4HN1500,4HN2000,4LF0600,4LF0800,4LF1000,4LF1200,4LN0600,4LN0800,4LN1000,4LN1200,4H2200,4H2500,4H3000,4H3500,4L1500,4L1800,4L2200,4L2500,6H3700,6H4000,6H5000,6L2700,6L3000,6L4000,";
                try
                {
                    validDevices = xmlHandle.getProductAttribute(NewForm.GlobalScrewType + "/R290DeviceList", "R290", "default");
                }
                catch (System.Exception)
                { }

                if (validDevices.IndexOf(inProname.Replace("SPC4-", "")) > -1)
                {
                    nRes = 1;
                }
            }
            else if (NewForm.GlobalScrewType == "SRCScrew" || NewForm.GlobalScrewType == "SRCSHcrew" || NewForm.GlobalScrewType == "SRCSExcrew")
            {
                validDevices = "113,133,163,183,213,255,285,305,353,413,463,503,553,603,";
                try
                {
                    validDevices = xmlHandle.getProductAttribute(NewForm.GlobalScrewType + "/R290DeviceList", "R290", "default");
                }
                catch (System.Exception)
                { }

                if (validDevices.IndexOf(inProname.Replace("SRC-S-", "").Replace("Ex", "")) > -1)
                {
                    nRes = 1;
                }
            }
            return nRes;
        }
        
        #endregion

        private void OSScrewS22_EditValueChanged(object sender, System.EventArgs e)
        {
            
        }

		private void OSScrewSB20Name_CheckedChanged(object sender, System.EventArgs e)
		{
			UserMain.strShowContent = null;
			if (OSScrewSB20Name.Checked)
			{
				OSScrewS8Name.Visible = false;
				OSScrewS8.Visible = false;
				OSScrewS8Unit.Visible = false;

				OSScrewS22Name.Visible = true;
				OSScrewS22.Visible = true;
				OSScrewS21Name.Visible = true;
				OSScrewS21.Visible = true;
				OSScrewS21Unit.Visible = true;
				OSScrewJ44Name.Visible = true;
				OSScrewJ44.Visible = true;
				OSScrewJ44Unit.Visible = true;
				OSScrewJ45Name.Visible = true;
				OSScrewJ45.Visible = true;
				OSScrewJ45Unit.Visible = true;
				OSScrewJ46Name.Visible = true;
				OSScrewJ46.Visible = true;
				OSScrewJ46Unit.Visible = true;

				double nBendTemp;
				if (!double.TryParse(OSScrewS10.Text, out nBendTemp))
				{
					return;
				}
				if (NewForm.iUnitOption == 1)
				{
					nBendTemp = ValdeVel.Common.GlobalConst.translateUnitOption(1, "0", nBendTemp);
					nBendTemp += 5.00;
					nBendTemp = ValdeVel.Common.GlobalConst.translateUnitOption(0, "0", nBendTemp);
					OSScrewS21.Text = nBendTemp.ToString();
				}
				else
				{
					nBendTemp += 5.00;
					OSScrewS21.Text = nBendTemp.ToString();
				}
			}
			else
			{
				OSScrewS8Name.Visible = true;
				OSScrewS8.Visible = true;
				OSScrewS8Unit.Visible = true;

				OSScrewS22Name.Visible = false;
				OSScrewS22.Visible = false;
				OSScrewS21Name.Visible = false;
				OSScrewS21.Visible = false;
				OSScrewS21Unit.Visible = false;
				OSScrewJ44Name.Visible = false;
				OSScrewJ44.Visible = false;
				OSScrewJ44Unit.Visible = false;
				OSScrewJ45Name.Visible = false;
				OSScrewJ45.Visible = false;
				OSScrewJ45Unit.Visible = false;
				OSScrewJ46Name.Visible = false;
				OSScrewJ46.Visible = false;
				OSScrewJ46Unit.Visible = false;
			}
		}

        private void OSScrewS13Name_Click(object sender, System.EventArgs e)
        {

        }

        private void OSScrewJ3Name_Click(object sender, System.EventArgs e)
        {

        }

        private void comOSScrewS19_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
	}
}
