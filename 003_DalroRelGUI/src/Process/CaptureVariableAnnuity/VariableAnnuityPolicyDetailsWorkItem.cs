/*
 * Work item for the policy details page of a variable annuity quote. The quote lives in temporary
 * storage. Each entry point loads it with GetTempQuote, returns quietly when none is found or
 * loading reported errors, works on it through QuoteService, and stores it back with
 * StoreTempQuote. Activation initialises the policy details and fills the screen, and deactivation
 * copies screen values into the quote and processes them. The quote reaches InitWorkItem and
 * ProcessWorkItem inside a CaptureQuoteCtx and is read back under the "_QUOTE_" key.
 */
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.LookupData;
using DalroRel.Interfaces.Screen;
using DalroRel.Model.Errors;
using System.Windows.Forms;

namespace DalroRel.GUI.Process.CaptureVariableAnnuity {
    public class VariableAnnuityPolicyDetailsWorkItem : AbstractQuoteWorkItem {

      public const string ID = "PolicyDetails"; 
      public const string TEXT = "Policy details";
      public const string HINT = "Policy details";
      
      public const int IMAGEINDEX = 6;
      public new const string SCREEN_ID = "VariableAnnuityPolicyDetails"; 
            
      public VariableAnnuityPolicyDetailsWorkItem(IProcess process) : 
        base(ID, SCREEN_ID, process) {}

      private IVariableAnnuityPolicyScreen CurrentScreen {
        get { return (IVariableAnnuityPolicyScreen) this.Screen; }
      }

      public override void InitWorkItem(ProcessCtx ctx){
        // The "as" cast yields null if the context holds no Quote under that key.
        Quote quote = ctx["_QUOTE_"] as Quote;
        
        QuoteService service = new QuoteService();
        this.ErrorList.AddAll(service.InitializeAnnuityVariablePolicyDetails(quote));
      }


      #region overrides
      override protected void ActivateInternal() {     
        Quote quote;
        // Load results are collected in a local list and merged into ErrorList at the end,
        // together with the store result.
        DalroRelResultList errorList = this.GetTempQuote(out quote);
        if(quote == null || errorList.HasError) { return;}        

        this.InitWorkItem(new CaptureQuoteCtx(quote));

        //doesn't matter the quote wasn't change
        errorList.AddAll(this.StoreTempQuote(quote));
        this.ErrorList.AddAll(errorList);
            
        // The screen is filled from the quote after initialisation, so it shows the values the
        // service set.
        this.CurrentScreen.UpdateScreen(quote);
      }

      override protected void DeactivateInternal() {
        // Clears earlier results so that ErrorList holds only this deactivation's outcome.
        this.ErrorList.Clear();
        
        Quote quote;
        DalroRelResultList errorList = this.GetTempQuote(out quote);
        if( quote == null || errorList.HasError) { return ;}

        // Screen values must go into the quote before ProcessWorkItem, which processes the quote
        // as the user left it.
        this.CurrentScreen.UpdateData(quote);
        this.ProcessWorkItem(new CaptureQuoteCtx(quote));

        errorList.AddAll(this.StoreTempQuote(quote));
        this.ErrorList.AddAll(errorList);
      }

      public override void ProcessWorkItem(ProcessCtx ctx){
        Quote quote = ctx["_QUOTE_"] as Quote;
        QuoteService service = new QuoteService();
        this.ErrorList.AddAll(service.ProcessAnnuityVariablePolicyDetails(quote));
      }

      
      #endregion
      #region Combo LookupData
      public AnnuityVariablePolicyDetailLookupData GetLookupData() {
        Quote quote;
        DalroRelResultList errorList = this.GetTempQuote(out quote);
        // Returns null when the quote cannot be loaded, so the caller filling the combos must
        // handle null.
        if(quote == null || errorList.HasError) { return null;}

        AnnuityVariablePolicyDetailLookupData lookupData = new AnnuityVariablePolicyDetailLookupData();
        LookupService lookup = new LookupService();
        // The object created above is replaced through the out parameter, so what is returned is
        // whatever the service hands back.
        errorList.AddAll(lookup.GetAnnuityVariablePolicyDetailLookupData(quote, out lookupData));

        this.ErrorList.AddAll(errorList);

        return lookupData; 
      }
      #endregion

      #region OnChange
      /// <summary>
      /// Copies the screen into the quote so the service recalculates from what the user just
      /// entered. It then redisplays the derived values before storing the quote.
      /// </summary>
      public void OnChangeInstallmentAmount() {
        Quote quote;
        DalroRelResultList errorList = this.GetTempQuote(out quote);
        if(quote == null || errorList.HasError) { return;}

        this.CurrentScreen.UpdateData(quote);

        QuoteService qservice = new QuoteService();
        errorList.AddAll(qservice.OnChangeAnnuityInstallment(quote));

        this.CurrentScreen.UpdateScreen(quote);
        errorList.AddAll(this.StoreTempQuote(quote));
        this.ErrorList.AddAll(errorList);
      }

      /// <summary>
      /// Same load, copy, recalculate, redisplay and store sequence as OnChangeInstallmentAmount,
      /// using the income level code service call.
      /// </summary>
      public void OnChangeAnnuityIncomeLevelCode() {
        Quote quote;
        DalroRelResultList errorList = this.GetTempQuote(out quote);
        if(quote == null || errorList.HasError) { return;}

        this.CurrentScreen.UpdateData(quote);

        QuoteService qservice = new QuoteService();
        errorList.AddAll(qservice.OnChangeAnnuityIncomeLevelCode(quote));

        this.CurrentScreen.UpdateScreen(quote);
        errorList.AddAll(this.StoreTempQuote(quote));
        this.ErrorList.AddAll(errorList);
      }

      /// <summary>
      /// Same sequence as the other change handlers, using the income percentage service call.
      /// </summary>
      public void OnChangeAnnuityIncomePercentage() {
        Quote quote;
        DalroRelResultList errorList = this.GetTempQuote(out quote);
        if(quote == null || errorList.HasError) { return;}

        this.CurrentScreen.UpdateData(quote);

        QuoteService qservice = new QuoteService();
        errorList.AddAll(qservice.OnChangeAnnuityIncomePercentage(quote));

        this.CurrentScreen.UpdateScreen(quote);
        errorList.AddAll(this.StoreTempQuote(quote));
        this.ErrorList.AddAll(errorList);
      }
   
      #endregion
    }

}
