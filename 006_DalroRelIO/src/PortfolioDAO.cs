/*
 * Data access for portfolios, running named statements from the iBATIS SQL map through Mapper().
 * Every method is static and the constructor is private, so the class is never instantiated.
 * Lookups hand an intermediary number, a portfolio number or a parameter object straight to the
 * statement. The workspace insert and delete first pack an intermediary and a portfolio number
 * into a ReviewIntermediaryPortfolioNbParameter. The parameter classes below hold just the values
 * these statements take.
 */
using System.Collections.Generic;
using System.Collections;
using IBatisNet.DataMapper;
using DalroRel.Model;
using DalroRel.Model.View;

namespace DalroRel.IO
{
	/// <summary>
	/// Summary description for PortfolioDAO.
	/// </summary>
	public class PortfolioDAO : BaseDAO
	{
		private PortfolioDAO()
		{
		}

		/// <summary>
		/// The statement's result map turns each returned row into a Portfolio, filtered by the
		/// intermediary and client that param carries.
		/// </summary>
		internal static IList<Portfolio> SelectWithClientAndIntermediary(ClientIntermediaryParameter param)
		{
			return PortfolioDAO.Mapper().QueryForList<Portfolio>("Portfolio.SelectWithClientAndIntermediary", param);
		}

		internal static void UpdateTransferFlag(TransferIndAndPortfolioNbParameter param)
		{
			PortfolioDAO.Mapper().Update("Portfolio.UpdateTransferIndicator", param);
		}
		
		internal static IList<TransferQuoteView> SelectTransfersByIntermediary(int intermediaryNb)
		{
			return PortfolioDAO.Mapper().QueryForList<TransferQuoteView>("Porfolio.SelectTransfersByIntermediary", intermediaryNb);
		}
		
		internal static IList<ReviewQuoteView> SelectPortfolioWorkSpace(int intermediaryNb)
		{
			return PortfolioDAO.Mapper().QueryForList<ReviewQuoteView>("Portfolio.Workspace.Select", intermediaryNb);
		}
		
		/// <summary>
		/// Insert and delete build the same pair, so a row added here is removed by calling
		/// DeletePortfolioWorkSpace with the same intermediary and portfolio number.
		/// </summary>
		internal static void InsertPortfolioWorkSpace(int intermediaryNb, string portfolioNb)
		{
			ReviewIntermediaryPortfolioNbParameter param = new ReviewIntermediaryPortfolioNbParameter();
			param.IntermediaryNb = intermediaryNb;
			param.PortfolioNB = portfolioNb;

			PortfolioDAO.Mapper().Insert("Portfolio.Workspace.Insert", param);
		}

		internal static void DeletePortfolioWorkSpace(int intermediaryNb, string portfolioNb)
		{
			ReviewIntermediaryPortfolioNbParameter param = new ReviewIntermediaryPortfolioNbParameter();
			param.IntermediaryNb = intermediaryNb;
			param.PortfolioNB = portfolioNb;

			PortfolioDAO.Mapper().Delete("Portfolio.Workspace.Delete", param);
		}

		internal static IList<QuoteView> GetPortfolioQuoteList(string portfolioNumber)
		{
			return PortfolioDAO.Mapper().QueryForList<QuoteView>("Portfolio.Quote.Select", portfolioNumber);

		}
		
	}

	/// <summary>
	/// Both getters are private, so outside code can set the intermediary and client but cannot
	/// read them back.
	/// </summary>
	internal class ClientIntermediaryParameter
	{
		private Intermediary m_intermediary;
		private Client m_client;

		public ClientIntermediaryParameter()
		{
		}

		public Intermediary Intermediary
		{
			private get
			{
				return m_intermediary;
			}
			set
			{
				m_intermediary = value;
			}
		}

		public Client Client
		{
			private get
			{
				return m_client;
			}
			set
			{
				m_client = value;
			}
		}
	}

	/// <summary>
	/// Set-only from outside, like ClientIntermediaryParameter; TransferInd is the null character
	/// if never set.
	/// </summary>
	internal class TransferIndAndPortfolioNbParameter
	{
		private string m_PortfolioNB;
		private char m_transferInd;

		public TransferIndAndPortfolioNbParameter()
		{
		}

		public string PortfolioNB
		{
			private get
			{
				return m_PortfolioNB;
			}
			set
			{
				m_PortfolioNB = value;
			}
		}

		public char TransferInd
		{
			private get
			{
				return m_transferInd;
			}
			set
			{
				m_transferInd = value;
			}
		}
	}

	/// <summary>
	/// Unlike the other two parameter classes, both properties here can be read publicly.
	/// </summary>
	internal class ReviewIntermediaryPortfolioNbParameter
	{
		private int m_intermediaryNb;
		private string m_portfolioNB;

		public ReviewIntermediaryPortfolioNbParameter()
		{
		}

		public int IntermediaryNb
		{
			get
			{
				return m_intermediaryNb;
			}
			set
			{
				m_intermediaryNb = value;
			}
		}

		public string PortfolioNB
		{
			get
			{
				return m_portfolioNB;
			}
			set
			{
				m_portfolioNB = value;
			}
		}
	}
}
