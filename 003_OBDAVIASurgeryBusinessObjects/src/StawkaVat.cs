/*
 * Holds a VAT rate as a display code and a decimal fraction, where 23% is stored as 0.23.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBDAVIA.Surgery.BusinessObjects
{

		public class StawkaVat
	{
		private string _kod;
		private decimal _stawka;

		public string Kod
		{
			get { return _kod; }
			set { _kod = value; }
		}

		public decimal Stawka
		{
			get { return _stawka; }
			set { _stawka = value; }
		}

		public StawkaVat(string kod_stawki, decimal stawka)
		{
			this._kod = kod_stawki;
			this._stawka = stawka;
		}

		public static List<StawkaVat> StawkiVat()
		{
			// A new list is built on each call, and the codes that are not percentages carry a
			// rate of zero.
			List<StawkaVat> lista_stawke = new List<StawkaVat>();
			lista_stawke.Add(new StawkaVat("zw.", 0M));
			lista_stawke.Add(new StawkaVat("23%", 0.23M));
			lista_stawke.Add(new StawkaVat("np.", 0M));
			return lista_stawke;
		}

		public static StawkaVat PobierzStawke(string stawka)
		{
			var stawkaGz = from s in StawkiVat()
				where s.Kod == stawka
				select s;

			StawkaVat vat = null;
			// Returns null when the code matches none of the listed rates.
			if (stawkaGz != null && stawkaGz.Count() > 0)
			{
				vat = stawkaGz.First();
			}

			return vat;
		}

	}
}
