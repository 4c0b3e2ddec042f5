/*
 * Shapes for a paged list of payment transactions: TransactionsConfig holds the list and a
 * MetaData block with Pagination counts and a Sort whose attributes carry one created_ts value.
 * The classes only hold data; Status is the only one with a constructor, which starts title as an
 * empty string.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace NorroTra.Modules.Pos
{
	/// <summary>
	/// Amounts and identifiers are kept as strings, while timestamps, status_id, type_id and
	/// reason_code_id are ints; status holds a nested Status object next to the numeric status_id.
	/// </summary>
	public class Transaction
    {
		public string id { get; set; }
		public string payment_method { get; set; } // cc | ach | va
		public string account_vault_id { get; set; }
		public string first_six { get; set; }
		public string last_four { get; set; }
		public string account_holder_name { get; set; }
		public string transaction_amount { get; set; }
		public string code { get; set; }
		public string avs_enhanced { get; set; }
		public string cvv_response { get; set; }

		public string created_user_id { get; set; }

		public string entry_mode_id { get; set; }

		public string transaction_batch_id { get; set; }
		public string batch { get; set; }
		public string item { get; set; }
		public string order_num { get; set; }
		public int timestamp { get; set; }
		public string verbiage { get; set; }
		public int created_ts { get; set; }
		public int modified_ts { get; set; }
		public string transaction_api_id { get; set; }
		public string notification_email_address { get; set; }
		public bool notification_email_sent { get; set; }
		public string auth { get; set; }
		public int status_id { get; set; }
		public int type_id { get; set; }
		public string location_id { get; set; }
		public string void_date { get; set; }
		public string settle_date { get; set; }
		public int reason_code_id { get; set; }
		public string contact_id { get; set; }
		public string account_type { get; set; }
		public string transaction_c1 { get; set; }
		public string transaction_c2 { get; set; }
		public string transaction_c3 { get; set; }
		public bool is_voidable { get; set; }
		public bool is_refundable { get; set; }
		public string product_transaction_id { get; set; }
		public List<Tag> Tags { get; set; }

		public Status status { get; set; }
	}

	public class Pagination
	{
		public int totalCount { get; set; }
		public int pageCount { get; set; }
		public int currentPage { get; set; }
		public int perPage { get; set; }
	}

	public class SortAttribute
	{
		public string created_ts { get; set; }
	}

	public class Sort
	{
		public SortAttribute attributes { get; set; }
	}

	public class MetaData
	{
		public Pagination pagination { get; set; }
		public Sort sort { get; set; }
	}

	public class Status
	{
		/// <summary>
		/// Starting title at "" lets code read status.title without a null check when it is never
		/// assigned.
		/// </summary>
		public Status()
		{
            title = "";
		}
		public int id { get; set; }
		public string title { get; set; }
	}

	/// <summary>
	/// Neither property has a default, so transactions and meta stay null unless they are set.
	/// </summary>
	public class TransactionsConfig
	{
		public List<Transaction> transactions { get; set; }
		public MetaData meta { get; set; }
	}
}
