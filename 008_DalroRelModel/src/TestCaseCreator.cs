/*
 * Writes a quote to a .dat file named after its policy number, using binary serialization, in a
 * fixed temp folder. For non-FLIP quotes it first marks the intermediary, the owner and their
 * contact records as new and overwrites their keys.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DalroRel.Model
{
	public class TestCaseCreator
	{
		const int INT_NUM = 81831;

		public static void CreateTestCase(Quote quote, bool isFLIP)
		{
			MemoryStream memoryStream = new MemoryStream();
			BinaryFormatter formatter = new BinaryFormatter();
			
			// Both changes are made to the caller's own quote object before serializing, so the
			// file and the caller both see them.
			if (!isFLIP)
			{
				setupIntermediary(ref quote);
				SetupOwner(ref quote);
			}

			formatter.Serialize(memoryStream, quote);
			memoryStream.Position = 0;

			DirectoryInfo directory = new DirectoryInfo(@"C:\Temp\TestCase");

			if (!directory.Exists)
			{
				directory.Create();
			}

			// FileMode.Create replaces any earlier file saved for the same policy number.
			FileStream fileStream = new FileStream(string.Format(@"C:\Temp\TestCase\{0}.dat", quote.PolicyNb.Val), FileMode.Create);
			memoryStream.WriteTo(fileStream);
			fileStream.Close();
			memoryStream.Close();
		}

		private static void setupIntermediary(ref Quote quote)
		{
			quote.QuoteIntermediary.IsNew = true;
			quote.QuoteIntermediary.IntermediaryNb.Val = INT_NUM;

			foreach(ContactInfo contactInfo in quote.QuoteIntermediary.ContactInfoList)
			{
				contactInfo.IsNew = true;
			}
		}

		private static void SetupOwner(ref Quote quote)
		{
			quote.Owner.IsNew = true;
			quote.Owner.AbsoluteKey.Val = -36;
			
			foreach(ContactInfo contactInfo in quote.Owner.ContactInfoList)
			{
				contactInfo.IsNew = true;
	
			}
		}
	}
}
