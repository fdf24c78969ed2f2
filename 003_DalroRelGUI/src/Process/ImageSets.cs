namespace DalroRel.GUI.Process
{
	// The image names the processes use, each an index into DalroRel.Resources' image lists as
	// ImageConstant names them: Save and Cancel/Back as the other processes show them, a task
	// (work item) as the light bulb.

	public enum ImageList
	{
		Save = ImageConstant.SAVE_BLUE,
		Cancel = ImageConstant.BACK_BLUE,
		Task = ImageConstant.LIGHTBULB_ON
	}

	public static class ImageSet
	{
		public const int Save = ImageConstant.SAVE_BLUE;
		public const int Back = ImageConstant.BACK_BLUE;
	}

	public enum ActionItemImage
	{
		PRINT_OFFER = ImageConstant.PRINTER,
		CANCEL = ImageConstant.BACK_BLUE,
		SELECT_ALL = ImageConstant.CHECK_GREEN,
		DESELECT_ALL = ImageConstant.DELETE_RED,
		DELETE = ImageConstant.DELETE_DOC
	}

	public enum PresentationImageIndex
	{
		ACTION_PAGE_QUOTE = ImageConstant.EDIT_DOC,
		REVIEW_QUOTE = ImageConstant.CONTRACT,
		TRANSFER_QUOTE = ImageConstant.OUTBOX_OUT,
		ADDQUOTE_IMAGE_INDEX = ImageConstant.ADD_GREEN,
		QUOTEPRINT_IMAGE_INDEX = ImageConstant.PRINTER,
		RELOADQUOTE_IMAGE_INDEX = ImageConstant.REFRESH_BLUE,
		REMOVEQUOTE_IMAGE_INDEX = ImageConstant.DELETE_DOC,
		BACK_IMAGE_INDEX = ImageConstant.BACK_BLUE
	}

	public enum WorkItemImageIndex
	{
		QUOTELIST_IMAGE_INDEX = ImageConstant.LIGHTBULB_ON
	}
}
