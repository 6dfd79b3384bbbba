/*
 * Typed dataset of the three cover reports: one table with the columns of the view V_COVER
 * (DbFilme.CreateView). The reports fill it with an unnamed Fill, which puts the rows into the
 * table named "Table", so that is the table's name; the report then prints its rows (DataMember
 * "T_FILME" names no table here), and a binding "V_COVER.F_X" reads the column F_X.
 */
using System.Data;

namespace Videola
{
	public class dsCover : DataSet
	{
		public dsCover()
		{
			DataSetName = "dsCover";
			V_COVER = new V_COVERDataTable();
			Tables.Add(V_COVER);
		} // dsCover

		public V_COVERDataTable V_COVER { get; }

		public class V_COVERDataTable : DataTable
		{
			public V_COVERDataTable() : base("Table")
			{
				Columns.Add("F_INDEX", typeof(long));
				Columns.Add("F_SYNCID", typeof(string));
				Columns.Add("F_BOX_NR", typeof(int));
				Columns.Add("F_FILMTITEL", typeof(string));
				Columns.Add("F_ORIGINALTITEL", typeof(string));
				Columns.Add("MEDIUM", typeof(byte[]));
				Columns.Add("F_SCHAUSPIELER", typeof(string));
				Columns.Add("F_REGISSEUR", typeof(string));
				Columns.Add("F_FILMLAENGE", typeof(int));
				Columns.Add("F_JAHR", typeof(string));
				Columns.Add("LAND", typeof(byte[]));
				Columns.Add("LANDTEXT", typeof(string));
				Columns.Add("F_INHALT", typeof(string));
				Columns.Add("F_BILD", typeof(byte[]));
				Columns.Add("SPRACHE", typeof(string));
				Columns.Add("SUBTITLE", typeof(string));
				Columns.Add("TONFORMAT", typeof(string));
				Columns.Add("FSK", typeof(byte[]));
				Columns.Add("F2D3D", typeof(string));
			} // V_COVERDataTable
		} // V_COVERDataTable
	} // dsCover
} // Videola
