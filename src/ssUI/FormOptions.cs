/*
 * Options dialog that edits the radio IP address setting and, when closed, sets a static IP on the
 * host's matching network adapter through WMI. The constructor shows the stored RadioIP in the
 * text box. Leaving the text box validates the text and either writes it back to
 * ltyConfigItem.RadioIP or reverts the edit, and the default link reuses that same validation. The
 * Close button first reconfigures the adapter from whatever RadioIP was last accepted, then closes
 * the form.
 */
using System;
using System.Windows.Forms;
using Liberty.ltyClasses;



namespace Liberty.ssUI
{
    public partial class FormOptions : Form
    {
        ltyLogger myLogger;
        ltyDBManager myDBManager;
        RadioDBCEDataSet dataSetFormOptions;

        public FormOptions(ltyDBManager db, ltyLogger objLogger)
        {
            myDBManager = db;
            myLogger = objLogger;
            InitializeComponent();
            dataSetFormOptions = myDBManager.myRadioDataSetGlobal;
            // The text box starts from the stored setting; only the Leave validation writes
            // changes back.
            textBoxRadioIPAddress.Text = ltyConfigItem.RadioIP;
        }

        private void FormOptions_Load(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Runs before Close so the adapter picks up the RadioIP accepted by the last
            // validation.
            CheckAndUpdateRadioIP();
            this.Close();
        }

        private void textBoxRadioIPAddress_Validate(object sender, EventArgs e)
        {
            // The sender is cast to TextBox because this runs both as the Leave handler and
            // directly from the link handler, which passes the text box.
            TextBox tb = (TextBox)sender;
            string txt = tb.Text;
            if (!ltyStringUtils.IsValidIPAddress(txt))
            {
                MessageBox.Show("The IP address you entered is not a valid IP address.  Please enter a valid IP address.", "Invalid IP Address");
                // Undo drops the invalid edit and focus returns to the box; RadioIP keeps its
                // previous value.
                tb.Undo();
                tb.Focus();
            }
            else
                ltyConfigItem.RadioIP = tb.Text;
        }
        private void linkLabelSetIPToDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            textBoxRadioIPAddress.Text = "192.168.9.168";
            // Setting Text in code does not raise Leave, so validation is called directly to store
            // the default in the setting.
            textBoxRadioIPAddress_Validate(textBoxRadioIPAddress, System.EventArgs.Empty);
        }
        private bool CheckAndUpdateRadioIP()
        {
            bool returnValue = true;
            // The wait cursor covers the WMI enumeration and any EnableStatic call; it is reset
            // before returning.
            Cursor.Current = Cursors.WaitCursor;
            //Now Change the IP Address of the Ethernet Interface

            //set our management scope
            System.Management.ManagementClass objMC = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
            System.Management.ManagementObjectCollection objMOC = objMC.GetInstances();

            String sRadioIPAddress;
            String[] sCurrentAddress;
            String[] sRadioIPToSet;
            int iLastOctetOfIP;
            System.Management.ManagementBaseObject newIP;
            System.Management.ManagementBaseObject setIP;
            //obtain in- formation from those objects for which IP is enabled:
            foreach (System.Management.ManagementObject objMO in objMOC)
            {
                // Adapters without IP enabled are skipped.
                if ((bool)objMO["ipEnabled"])
                {
                    myLogger.logMessage(System.Reflection.MethodBase.GetCurrentMethod() + ": " + objMO["Caption"].ToString() + " - GHS USB Ethernet/RNDIS");
                    // Every IP-enabled adapter's caption is logged above, but only an adapter
                    // whose caption contains this text is reconfigured.
                    if (objMO["Caption"].ToString().IndexOf("GHS USB Ethernet/RNDIS") > -1)
                    {
                        sRadioIPAddress = ltyConfigItem.RadioIP;
                        sRadioIPToSet = sRadioIPAddress.Split('.');
                        //Switch the last octet to make it not conflict with the radio ip address
                        iLastOctetOfIP = System.Convert.ToInt16(sRadioIPToSet[3]);
                        if (iLastOctetOfIP == 255)//Cover the boundary cases
                            sRadioIPToSet[3] = System.Convert.ToString(iLastOctetOfIP - 1);
                        else
                            sRadioIPToSet[3] = System.Convert.ToString(iLastOctetOfIP + 1);
                        sRadioIPAddress = sRadioIPToSet[0] + "." + sRadioIPToSet[1] + "." + sRadioIPToSet[2] + "." + sRadioIPToSet[3];

                        sCurrentAddress = new String[16];
                        sCurrentAddress = (String[])objMO["IPAddress"];
                        myLogger.logMessage(System.Reflection.MethodBase.GetCurrentMethod() + ": sCurrentAddress[0]" + sCurrentAddress[0].ToString() + " - " + sRadioIPAddress);
                        // EnableStatic is only invoked when the adapter's first address differs
                        // from the computed one, so an unchanged address is not applied again.
                        if (sCurrentAddress[0].CompareTo(sRadioIPAddress) != 0)
                        {
                            newIP = null;
                            setIP = null;
                            // Obtain in parameter object for the method
                            newIP = objMO.GetMethodParameters("EnableStatic");

                            // Assign values to the parameters
                            //setIP property name="IPAddress" type="String[]" readable="False" writable="False
                            //setSubNet property name="SubnetMask" type="String[]" readable="False" writable="False"
                           
                            newIP["IPAddress"] = new String[] { sRadioIPAddress };
                            newIP["SubnetMask"] = new String[] { "255.255.255.0" };
                            //Don't set radio gateway.  Radio should NOT act as a gateway to coms PC.

                            setIP = objMO.InvokeMethod("EnableStatic", newIP, null);

                            // A non-zero WMI return code is only logged; the loop goes on with the
                            // remaining adapters.
                            if (System.Convert.ToInt16(setIP["ReturnValue"]) != 0)
                            {
                                myLogger.logMessage(System.Reflection.MethodBase.GetCurrentMethod() + ": return code " + setIP["ReturnValue"].ToString());
                            }//if End
                        }//if Compare IPAddress End
                    }//if Caption End
                }//if ipEnabled End
            }//foreach  End
            Cursor.Current = Cursors.Default;
            return returnValue;

        }


        private void checkBoxEnableTrunking_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxEnableTrunking_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
