using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmAgncSaleComm
    {
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Labelled Customer, but its list holds only PURCHASE and CASH accounts. It is mandatory,
        /// and its row also carries agent, transport, station, due days and balance.
        /// </summary>
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColChlStr;
        private ZalverioTextBoxColumn ColPurInvNo;
        private ZalverioComboColumn ColPurcAccId;
        private ZalverioTextBoxColumn ColBillDt;
        private ZalverioTextBoxColumn ColMarka;
        /// <summary>
        /// Header reads "ChqNo" but the column binds to Marka and takes at most 10 characters.
        /// </summary>
        private ZalverioTextBoxColumn ColMstAmt;
        private ZalverioTextBoxColumn ColRate;
        /// <summary>
        /// Header reads "DiffAmt" and shows three decimals, unlike the two-decimal money columns.
        /// </summary>
        private ZalverioTextBoxColumn ColMstExtraAmt;
        /// <summary>
        /// Header reads "CommOnDiff" and also shows three decimals.
        /// </summary>
        private ZalverioTextBoxColumn ColOtherChargeAmt;
        /// <summary>
        /// Hidden; takes only P, M or W.
        /// </summary>
        private ZalverioComboColumn ColRateApp;
        /// <summary>
        /// Read-only and the only summed column in the grid.
        /// </summary>
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColVatPer;
        private ZalverioTextBoxColumn ColVatAmt;
        private ZalverioTextBoxColumn ColCessPer;
        private ZalverioTextBoxColumn ColCessAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColRateDiff;
        private ZalverioTextBoxColumn ColRateDiffAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColFold;
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColPRate;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        /// <summary>
        /// Header reads "SaleChlnDetId" but the column binds to AgPayRecDetId; it is hidden and
        /// typed Varchar.
        /// </summary>
        private ZalverioTextBoxColumn ColAgPayRecDetId;
        private ZalverioTextBoxColumn ColSaleOrdDetId;
        private ZalverioTextBoxColumn ColPurcDetId;
        private ZalverioTextBoxColumn ColPurSerialNo;
        private ZalverioComboColumn colItemId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtInvDt;
        /// <summary>
        /// Invoice prefix of up to 3 upper-case characters.
        /// </summary>
        private ZalverioTextBox txtInvChr;
        /// <summary>
        /// Numeric invoice number of up to 6 digits.
        /// </summary>
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        /// <summary>
        /// Takes only DIRECT or COMM.
        /// </summary>
        private ZalverioMultiCombo cboFromOrdChl;
        /// <summary>
        /// Mandatory; lists SALES BOOK accounts only, and each row carries BookChr and TaxType.
        /// </summary>
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txtOrderNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtChallanNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel11;
        /// <summary>
        /// Takes only P or C.
        /// </summary>
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBox txtDueDays;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMaskTextBox txtDueDate;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboStationId;
        private ZalverioMultiCombo cboCashCredit;
        /// <summary>
        /// Delivery party, drawn from PURCHASE accounts only; its row carries TransportId and
        /// StationId.
        /// </summary>
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel36;
        /// <summary>
        /// Labelled "Debited To" and drawn from SALES accounts.
        /// </summary>
        private ZalverioMultiCombo cboCreditAccId;
        private ZalverioLabel zalverioLabel37;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        /// <summary>
        /// Each vehicle row also carries a DriverId.
        /// </summary>
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel lblPrinted;
        private ZalverioTextBox txtCases;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel23;
        private ZalverioLabel zalverioLabel24;
        private ZalverioMaskTextBox txtDispTime;
        private ZalverioLabel zalverioLabel25;
        /// <summary>
        /// Mandatory, and checked against the financial year.
        /// </summary>
        private ZalverioMaskTextBox txtDispDt;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        /// <summary>
        /// Disabled, so it cannot be typed into here.
        /// </summary>
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioLabel zalverioLabel47;
        /// <summary>
        /// Disabled and read-only.
        /// </summary>
        private ZalverioTextBox txtFinalAmt;
    }
}
