using DalroRel.GUI.Process;

namespace DalroRel.GUI.Resource
{
	/// <summary>
	/// Images of the capture work items and their actions: indexes into DalroRel.Resources'
	/// image lists, named by ImageConstant.
	/// </summary>
	public enum ImageIndex
	{
		Action_Save = ImageConstant.SAVE_BLUE,
		Action_Cancel = ImageConstant.BACK_BLUE,
		ContactDetail = ImageConstant.USER1_INTO,
		InstitutionDetail = ImageConstant.USER3,
		InsuredLife = ImageConstant.USER_HEADSET,
		FLIPPaymentDetails = ImageConstant.LIGHTBULB_ON
	}
}
