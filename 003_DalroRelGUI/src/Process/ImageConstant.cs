namespace DalroRel.GUI.Process
{
	/// <summary>
	/// Image Constants, exposed to processes
	/// </summary>
	public class ImageConstant
	{
		/// <summary>
		/// Check image
		/// </summary>
		public const  int CHECK_GREEN	 =  0;
	
		/// <summary>
		/// Delete image with Red circle and X
		/// </summary>
		public const  int DELETE_RED	 =  1;

		/// <summary>
		/// Contract image
		/// </summary>
		public const  int CONTRACT		 =  2;
	
		/// <summary>
		/// Recycle
		/// </summary>
		public const  int RECYCLE		 =  3;
	
		/// <summary>
		/// Outbox out
		/// </summary>
		public const  int OUTBOX_OUT	 =  4;
	
		/// <summary>
		/// Back Arrow
		/// </summary>
		public const  int BACK_BLUE		 =  5;
	
		/// <summary>
		/// Light Bulb
		/// </summary>
		public const  int LIGHTBULB_ON	 =  6;
	
		/// <summary>
		/// User 1
		/// </summary>
		public const  int USER1			 =  7;
	
		/// <summary>
		/// User 1 Into
		/// </summary>
		public const  int USER1_INTO	=  8;
	
		/// <summary>
		/// User With headset
		/// </summary>
		public const  int USER_HEADSET	 =  9;
	
		/// <summary>
		/// User image 3
		/// </summary>
		public const  int USER3			 = 10;
	
		/// <summary>
		/// Green add
		/// </summary>
		public const  int ADD_GREEN		 = 11;
	
		/// <summary>
		/// Delet document
		/// </summary>
		public const  int DELETE_DOC	 = 12;
	
		/// <summary>
		/// Save image
		/// </summary>
		public const  int SAVE_BLUE  	 = 13;
	
		/// <summary>
		/// Refresh Image
		/// </summary>
		public const  int REFRESH_BLUE	 = 14;
	
		/// <summary>
		/// Edit Document
		/// </summary>
		public const  int EDIT_DOC		 = 15;
	
		/// <summary>
		/// Edit Image
		/// </summary>
		public const  int EDIT			 = 16;
	
		/// <summary>
		/// Import Document Image
		/// </summary>
		public const  int IMPORT		 = 17;
	
		/// <summary>
		/// Printer Image
		/// </summary>
		public const  int PRINTER		 = 18;

		/// <summary>
		/// Find image
		/// </summary>
		public const  int FIND			 = 19;
	
		/// <summary>
		/// Find user Image
		/// </summary>
		public const  int FIND_USER		 = 19;
	
		/// <summary>
		/// Down Arraow
		/// </summary>
		public const  int DOWN_ARROW	 = 20;
	
		/// <summary>
		/// Up Image
		/// </summary>
		public const  int UP_ARROW		 = 21;
	
		/// <summary>
		/// Next Image
		/// </summary>
		public const  int NEXT_BLUE		 = 22;
	}
}
