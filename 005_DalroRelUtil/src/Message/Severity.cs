namespace DalroRel.Util.Message{
	/// <summary>
	/// Message severity level
	/// </summary>
	public enum Severity 
	{
		/// <summary>
		/// The values are spaced apart as powers of two, so they are ordered by severity and could
		/// also be combined as flags.
		/// </summary>
		None=0,
		// Other names the program's processes test the level by: warnings and alerts ask the user, the rest stop.
		WARN=Warn, ALERT=Warn, W1=Warn, W4=Warn, FAIL=Error, Exception=Error, S8=Error,
		Info=2,
		Warn=8,
		Warning=Warn,
		WARNING=Warn,
		Error=32,
		// Other names the data layer gives the error level it stops at.
		ERROR=Error, error=Error, USER_ERROR=Error, Major=Error, FATAL=Error, Fatal=Error, FatalError=Error, Critical=Error, Abort=Error, Failed=Error, HARDERROR=Error, MqError=Error, BROKEN_RULE=Error,
		All=Info|Warn|Error
	};
}
