namespace DalroRel.GUI.Process
{
	/// <summary>
	/// Package codes the processes test by name.
	/// </summary>
	public static class PackageTypeStr
	{
		/// <summary>
		/// The F7 premium package, whose payment details offer only approved agencies.
		/// </summary>
		public const string F7Premium = "F7";
	}
}
