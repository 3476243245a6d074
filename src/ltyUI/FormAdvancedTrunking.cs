/*
 * Edits the trunking settings of the current network row in the database manager's shared dataset,
 * through spinners bound to that table. The constructor swaps the designer's own dataset for the
 * shared one. Opening a configuration attaches a handler that sets the manager's modified flag
 * after successful writes to the data source, and closing detaches it. Each spinner's Validated
 * handler passes its column to one helper, which writes the value only when it differs from the
 * row and then commits the edit.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Liberty.ltyClasses;
using Liberty.Properties;

namespace Liberty.ltyUI
{
    public partial class FormAdvancedTrunking : ltyForm
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the binding source. The binding
        /// source is then pointed at the manager's global dataset, so the controls show and edit
        /// shared data while keeping the designer's "TableNetwork" member.
        /// </summary>
        public FormAdvancedTrunking(ltyDBManager dbManager, ltyLogger logger)
        {
            this.InitializeComponent();

            this.myDBManager = dbManager;
            this.logger = logger;
            this.radioDBCEDataSet = dbManager.myRadioDataSetGlobal;
            this.bindingSourceNetwork.DataSource = this.radioDBCEDataSet;
            this.myDBManager.configurationEvent += new System.EventHandler<ConfigurationEventArgs>(this.myDBManager_configurationEvent);
        }

        /// <summary>
        /// Only the open and close event types are handled. Removing a newly built delegate still
        /// detaches the earlier one, because delegates compare equal by target and method.
        /// </summary>
        private void myDBManager_configurationEvent(object sender, ConfigurationEventArgs e)
        {
            if (e.type == ConfigurationEventArgs.ConfigurationEventType.open)
            {
                this.bindingSourceNetwork.BindingComplete += new BindingCompleteEventHandler(this.bindingSourceNetwork_BindingComplete);
            }
            else if (e.type == ConfigurationEventArgs.ConfigurationEventType.close)
            {
                this.bindingSourceNetwork.BindingComplete -= new BindingCompleteEventHandler(this.bindingSourceNetwork_BindingComplete);
            }
        }

        void bindingSourceNetwork_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // whenever there is a data source update and no binding exception, we mark the database as modified

            if ((e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate) && (e.BindingCompleteState == BindingCompleteState.Success))
            {
                // Refreshes from data to control and writes that raised an error leave the flag
                // unchanged.
                this.myDBManager.modified = true;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Commits any pending edit on the current row and returns true in every case. Input ranges
        /// are bounded only by each spinner's Minimum and Maximum.
        /// </summary>
        public override bool IsValid()
        {
            this.bindingSourceNetwork.EndEdit();

            return true;
        }

        #region event handlers
        /// <summary>
        /// Each handler below passes its own spinner and matching column. If the sender is not a
        /// NumericUpDown, the as cast yields null, and the exception that follows is swallowed in
        /// the helper.
        /// </summary>
        private void numericUpDownExcellentThreshold_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRssiExcellentThresholdColumn);
        }

        private void numericUpDownGreatThreshold_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRssiGreatThresholdColumn);
        }

        private void numericUpDownVeryGoodThreshold_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRssiVeryGoodThresholdColumn);
        }

        private void numericUpDownGoodThreshold_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRssiGoodThresholdColumn);
        }

        private void numericUpDownFairThreshold_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRssiFairThresholdColumn);
        }

        private void numericUpDownAcceptableThreshold_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRssiAcceptableThresholdColumn);
        }

        private void numericUpDownAdjacentRSSIPeriod_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingAdjacentRssiPeriodColumn);
        }

        private void numericUpDownFadeDuration_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingFadeDurationColumn);
        }

        private void numericUpDownRfssResponseTime_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRfssResponseTimeColumn);
        }

        private void numericUpDownRadioHoldoff_Validated(object sender, EventArgs e)
        {
            this.updateNumericUpDownSource(sender as NumericUpDown, this.radioDBCEDataSet.TableNetwork.TrunkingRadioHoldoffTimeColumn);
        }

        /// <summary>
        /// The stored value is unboxed as int and compared with the spinner's decimal. For example,
        /// a row value of 30 and a spinner value of 45 differ, so 45 is written. Any exception is
        /// caught and ignored, leaving the row unchanged. Causes include a DBNull or non-int value,
        /// a missing row or a missing "Value" binding.
        /// </summary>
        private void updateNumericUpDownSource(NumericUpDown numericUpDown, DataColumn dataColumn)
        {
            try
            {
                if ((int)this.myDBManager.GetCurrentNetworkRow()[dataColumn] != numericUpDown.Value)
                {
                    numericUpDown.DataBindings["Value"].WriteValue();
                }
                // Runs even when nothing was written, so any pending change on the current item is
                // committed too.
                this.bindingSourceNetwork.EndEdit();
            }
            catch
            { }
        }
        #endregion
    }
}
