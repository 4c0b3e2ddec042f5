/*
 * Holds one contact's name, company, address, phone and note fields. The parameterless constructor
 * gives a blank contact whose strings are all empty and whose IDs are 0. The DataRow constructor
 * fills every property from a query result row through row extension helpers, so the two paths
 * give objects of the same shape.
 */
#region Using Directives

using System.Data;

#endregion

namespace CydeVo.Model {
    public class Contact {
      #region CONSTRUCTORS [2]

      /// <summary>
      /// All 18 string properties are set to empty, so display and save code can concatenate or
      /// compare them without null checks. ID, ContactTypeID and CountryID stay 0.
      /// </summary>
      public Contact() {
         ContactType = "";
         MailToName = "";
         Company = "";
         Prefix = "";
         FirstName = "";
         LastName = "";
         Attn = "";
         Address = "";
         Address2 = "";
         City = "";
         State = "";
         Zip = "";
         Phone = "";
         Fax = "";
         ContactName = "";
         Memo = "";
         Email = "";
         DirectAddress = "";
      }

      /// <summary>
      /// Columns are read by the same names as the properties, so the row must carry those columns.
      /// ID and Email are the exceptions: they come from RId and REmail, which take no column name.
      /// </summary>
      public Contact(DataRow r) {
         ID = r.RId();
         ContactTypeID = r.RInt("ContactTypeID");
         ContactType = r.RString("ContactType");
         MailToName = r.RString("MailToName");
         Company = r.RString("Company");
         Prefix = r.RString("Prefix");
         FirstName = r.RString("FirstName");
         LastName = r.RString("LastName");
         Attn = r.RString("Attn");
         CountryID = r.RInt("CountryID");
         Address = r.RString("Address");
         Address2 = r.RString("Address2");
         City = r.RString("City");
         State = r.RString("State");
         Zip = r.RString("Zip");
         Phone = r.RString("Phone");
         Fax = r.RString("Fax");
         ContactName = r.RString("ContactName");
         Memo = r.RString("Memo");
         Email = r.REmail();
         DirectAddress = r.RString("DirectAddress");
      }
      #endregion

      #region PROPERTIES [21]

      public int ID { get; set; }
      public int ContactTypeID { get; set; }
      public string ContactType { get; set; }
      public string MailToName { get; set; }
      public string Company { get; set; }
      public string Prefix { get; set; }
      public string FirstName { get; set; }
      public string LastName { get; set; }
      public string Attn { get; set; }
      public int CountryID { get; set; }
      public string Address { get; set; }
      public string Address2 { get; set; }
      public string City { get; set; }
      public string State { get; set; }
      public string Zip { get; set; }
      public string Phone { get; set; }
      public string Fax { get; set; }
      public string ContactName { get; set; }
      public string Memo { get; set; }
      public string Email { get; set; }
      public string DirectAddress { get; set; }

      #endregion

   }
}
