/*
 * Plain holder of the seller's address parts, which Create_JPK_FA_3 copies into TAdresPolski1 and
 * into each invoice's P_3D.
 */
namespace JPK_FA_z_csv
{
    internal class Adres
    {
        internal string KodKraju { get; set; }
        internal string Wojewodztwo { get; set; }
        internal string Powiat { get; set; }
        internal string Gmina { get; set; }
        internal string Ulica { get; set; }
        internal string NrDomu { get; set; }
        internal string Miejscowosc { get; set; }
        internal string KodPocztowy { get; set; }
        internal string NrLok { get; set; }
    }
}
