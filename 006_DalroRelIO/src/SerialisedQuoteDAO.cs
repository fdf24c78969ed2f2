using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Util;


namespace DalroRel.IO
{
	/// <summary>
	/// SerialisedQuoteDAO - Used to create the serialised version of an existing quote
	/// </summary>
	public class SerialisedQuoteDAO : AddressDAO
	{
		/// <summary>
		/// Save a serialised quote using teh Quote data
		/// </summary>
		/// <param name="quote"></param>
		/// <returns>teh Quote key</returns>
		public QuoteKey SaveQuote(Quote quote)
		{
			SerialisedQuoteInfo info = new SerialisedQuoteInfo();
			info.Key.PolSeqNb = quote.PolicyNb;
			info.Key.QuoteNb = quote.QuoteNb;
			info.Data = Serialise(quote);

			if (Mapper().Update("SerialisedQuote.Update", info) == 0)
				Mapper().Insert("SerialisedQuote.Insert", info);

			return info.Key;
	
		}
		/// <summary>
		/// Save a serialised quote using teh Quote data
		/// </summary>
		/// <param name="quote"></param>
		public void SaveQuote(Quote quote, QuoteKey key)
		{
			SerialisedQuoteInfo info = new SerialisedQuoteInfo();
			info.Key = key;
			info.Data = Serialise(quote);

			if (Mapper().Update("SerialisedQuote.Update", info) == 0)
				Mapper().Insert("SerialisedQuote.Insert", info);
	
		}


		/// <summary>
		/// Get the existing quote for teh quote key
		/// </summary>
		/// <param name="quoteKey">The quote key</param>
		/// <returns>The quote</returns>
		public Quote GetQuote(QuoteKey quoteKey)
		{
			SerialisedQuoteInfo info = Mapper().QueryForObject<SerialisedQuoteInfo>("SerialisedQuote.Select", quoteKey);
			if (info == null)
				return null;

			return DeSerialise(info.Data);
		}

		/// <summary>
		/// Delete the quote for the specific quote key
		/// </summary>
		/// <param name="quoteKey"></param>
		/// <returns>The number of rows affected. should be 1</returns>
		public int DeleteQuote(QuoteKey quoteKey)
		{
			return Mapper().Delete("SerialisedQuote.Delete", quoteKey);

		}

		/// <summary>
		/// Delete any temp quotes that have an insert date that is prior to the specified number of hours
		/// </summary>
		/// <param name="quotesOlderThan"></param>
		/// <returns></returns>
		public static int DeleteOldTempQuotes(int quotesOlderThan)
		{
			return Mapper().Delete("SerialisedQuote.DeleteOld", quotesOlderThan);
		}

		private static byte[] Serialise(Quote quote)
		{
			// A null quote is stored as null data, and DeSerialise turns null data back into null.
			if (quote == null)
				return null;

			MemoryStream stream = new MemoryStream();
			BinaryFormatter formatter = new BinaryFormatter();

			formatter.Serialize(stream, quote);
			stream.Close();
			
			// Returns the whole internal buffer, which may carry trailing unused bytes past the
			// serialised data.
			return stream.GetBuffer();
			
		}

		private static Quote DeSerialise(byte[] serialisedData)
		{

			if (serialisedData == null)
				return null;

			MemoryStream stream = new MemoryStream(serialisedData);
			BinaryFormatter formatter = new BinaryFormatter();
			formatter.Binder = Serializer.ProgramTypesBinder;
            
			Quote result = (Quote)formatter.Deserialize(stream);

			stream.Close();

			return result;
		}

	}
}
