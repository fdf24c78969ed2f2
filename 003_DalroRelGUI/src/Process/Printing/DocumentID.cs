using DalroRel.Model;

namespace DalroRel.GUI.Process.Printing
{
	/// <summary>
	/// The letters the printing process prints, by the letter document type codes the letter
	/// screen offers.
	/// </summary>
	public enum DocumentID
	{
		ReceivedQuoteLetter = Constants.LETTER_THANK_YOU_FOR_THE_QUOTATION_CODE,
		AppointmentLetter = Constants.LETTER_APPOINTMENT_CODE,
		ProvisionalAcceptanceLetter = Constants.LETTER_PROVISIONAL_ACCEPTANCE_CODE,
		ReceivedApplicationLetter = Constants.LETTER_THANK_YOU_FOR_THE_APPLICATION_CODE,
		MedicalAppointmentLetter = Constants.LETTER_MEDICAL_APPOINTMENT_CODE
	}
}
