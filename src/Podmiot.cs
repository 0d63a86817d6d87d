/*
 * Seller data for the JPK subject block and each invoice's seller fields; both constructors create
 * an empty Adres for AdresPodmiotu.
 */
using System;

namespace JPK_FA_z_csv
{
    class Podmiot
    {
        internal Podmiot()
        {
            AdresPodmiotu = new Adres();
        }

        internal Podmiot(string NIP, string nazwa)
        {
            AdresPodmiotu = new Adres();

            // Hyphens are stripped: "123-456-78-90" becomes "1234567890".
            this.NIP = NIP.Replace("-", "");
            PelnaNazwa = nazwa;
            
        }

        internal string NIP { get; set; }
        internal string PelnaNazwa { get; set; }
        internal Adres AdresPodmiotu { get; set; }
    }
}
