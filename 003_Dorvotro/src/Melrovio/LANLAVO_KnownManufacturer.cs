/*
 * Maps one row of TKnownManufacturer: an ID key, a name under a unique index that is given no
 * index name, and a products enum. TKnownPaper refers to this ID with cascade on update and
 * restrict on delete, so a manufacturer that papers still use cannot be deleted.
 */
using Dorvotro.DB_interface;

namespace Melrovio
{
	[Dorvotro.DB_interface.Table("TKnownManufacturer")]
	public class LANLAVO_KnownManufacturer
	{
		private int _m_ID;
		[Dorvotro.DB_interface.Key()]	// BIGINT(20)
		public int m_ID
		{
			get{return _m_ID;}
			set{_m_ID = value;}
		}

		private string _m_Name;
		[Dorvotro.DB_interface.Index(is_unique = true)]	// VARCHAR(100)
		[Dorvotro.DB_interface.Required()]	// VARCHAR(100)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(100)
		[Dorvotro.DB_interface.StringLength(100)]	// VARCHAR(100)
		public string m_Name
		{
			get{return _m_Name;}
			set{_m_Name = value;}
		}

		private Melrovio.Db_manufacturer_products _m_Products;
		[Dorvotro.DB_interface.NoDefault()]	// ENUM(Inkjet_paper,Inkjets)
		public Melrovio.Db_manufacturer_products m_Products
		{
			get{return _m_Products;}
			set{_m_Products = value;}
		}

	}
}
