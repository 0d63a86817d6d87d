/*
 * Turns a semicolon-separated invoice file into a JPK object tree ready for XML serialization.
 * odczyt_csv reads the file into l_faktury, grouping each P (position) row and S (footer) row
 * under the F row before it. Przetwarzanie must run afterwards: it maps that list, plus the seller
 * data and period given to the constructor, into xml. The result holds the header, the subject,
 * one Faktura per invoice issued within the period, one FakturaWiersz per position of those
 * invoices, and two control blocks of counts and sums. Problems that do not stop processing are
 * collected as text in Wynik, while orphan rows or unparsable dates and amounts end the call with
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace JPK_FA_z_csv
{
    /// <summary>
    /// Holds the state of one conversion. Calling odczyt_csv twice appends the file's invoices
    /// again, since l_faktury is never cleared. Calling Przetwarzanie again rebuilds xml but keeps
    /// appending to wynik.
    /// </summary>
    internal class Create_JPK_FA_3
    {
        /// <summary>
        /// Path opened by odczyt_csv through StreamReader, which reads UTF-8 unless a byte order
        /// mark indicates another encoding.
        /// </summary>
        private string In_file;
        /// <summary>
        /// Result tree, replaced by each Przetwarzanie call and null before the first one.
        /// </summary>
        internal JPK xml;
        /// <summary>
        /// Invoices in file order, each carrying its own positions and footers; Przetwarzanie walks
        /// them in this order, so the emitted Faktura and FakturaWiersz elements follow the file.
        /// </summary>
        public List<Fak> l_faktury;
        internal sbyte cel;
        /// <summary>
        /// Inclusive period bounds, written to the header and used to drop invoices issued outside
        /// them. They are compared as full DateTime values: with dataFrom at 10:00 on a given day,
        /// an invoice dated that day parses to midnight and is skipped.
        /// </summary>
        private DateTime dataFrom;
        private DateTime dataTo;
        /// <summary>
        /// Tax office code, written to Naglowek.KodUrzedu as given.
        /// </summary>
        private string US;
        /// <summary>
        /// Seller data: it fills Podmiot1 and, on every invoice, the seller name, address and NIP
        /// (P_3C, P_3D, P_4B).
        /// </summary>
        private Podmiot podmiot;
        /// <summary>
        /// Creation timestamp for DataWytworzeniaJPK, supplied by the caller rather than read from
        /// the clock here.
        /// </summary>
        private DateTime now;

        /// <summary>
        /// Warning text with one " \n "-prefixed message per non-fatal problem (unknown country
        /// code, or a missing NIP with MPP, WTT or WDT); it starts empty and is never reset.
        /// </summary>
        private string wynik;
        public string Wynik { get { return wynik; } }

        /// <summary>
        /// Only stores its arguments; the file is first touched in odczyt_csv.
        /// </summary>
        internal Create_JPK_FA_3(string in_file, sbyte _cel, DateTime from, DateTime to, string kod_us, Podmiot _podmiot, DateTime _now)
        {
            In_file = in_file;
            l_faktury = new List<Fak>();
            cel = _cel;
            dataFrom = from;
            dataTo = to;
            US = kod_us;
            podmiot = _podmiot;
            now = _now;
            wynik = "";
        }

        /// <summary>
        /// The first field of each line selects its kind: N lines are skipped, F starts a new
        /// invoice, and P and S attach to the latest F. Any other value, including an empty line,
        /// is ignored. Lines are split on every ';' with no quoting, so a ';' inside a name shifts
        /// all later columns.
        /// </summary>
        internal void odczyt_csv()
        {
            using (StreamReader reader = new StreamReader(In_file))
            {
                Fak faktura = null;
                Poz pozycja;
                Stopka stopka;
                // 1-based number of the line just read, used only in error messages.
                int linia=0;
                while (!reader.EndOfStream)
                {
                    linia++;
                    var wiersz = reader.ReadLine();
                    var values = wiersz.Split(';');
                    if (values[0]=="N") continue;
                    if (values[0] == "F")
                    {
                        // Fak reads fields 0 to 20, so an F row with fewer than 21 fields throws
                        // IndexOutOfRangeException from its constructor.
                        faktura = new Fak(values);
                        l_faktury.Add(faktura);
                    }
                    if (values[0] == "P")
                    {
                        // The position is built before the orphan check, so a P row shorter than
                        // 32 fields fails with IndexOutOfRangeException before the missing-invoice
                        // error can occur.
                        pozycja = new Poz(values);
                        // Positions go to the most recent F row, so they must follow their
                        // invoice's header line; a P row before any F aborts reading and reports
                        // the line number.
                        if (faktura != null)
                        { faktura.Pozycje.Add(pozycja); }
                        else
                        {
                            throw new Exception(string.Format("Błąd odczytu pliku csv w lini {0}. Pozycja faktury bez faktury", linia));
                        }
                    }
                    if (values[0] == "S")
                    {
                        // An S row needs at least 31 fields and, like a position, attaches to the
                        // last F seen.
                        stopka = new Stopka(values);
                        if (faktura != null)
                        { faktura.Stopki.Add(stopka); }
                        else
                        {
                            throw new Exception(string.Format("Błąd odczytu pliku csv w lini {0}. Stopka faktury bez faktury", linia));
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Builds xml from l_faktury; when kasowe is true, every emitted invoice gets P_16. It must
        /// run after odczyt_csv: with an empty list, no Faktura or FakturaWiersz element is
        /// produced and both counts are "0".
        /// </summary>
        internal void Przetwarzanie(bool kasowe)
        {
            // A fresh tree each call, so nothing from an earlier call is mixed in; only wynik
            // carries over.
            xml = new JPK();
            #region naglowek
            if (xml.Naglowek == null)
                xml.Naglowek = new JPKNaglowek();

            // Fixed form identification, independent of input: code JPK_FA, system code "JPK_FA
            // (3)", schema version "1-0", variant 3.
            xml.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            xml.Naglowek.KodFormularza.kodSystemowy = "JPK_FA (3)";
            xml.Naglowek.KodFormularza.Value = TKodFormularza.JPK_FA;
            xml.Naglowek.KodFormularza.wersjaSchemy = "1-0";
            xml.Naglowek.WariantFormularza = 3;

            xml.Naglowek.CelZlozenia = cel;
            // Without this flag, XmlSerializer would leave CelZlozenia out, because its Specified
            // property defaults to false.
            xml.Naglowek.CelZlozeniaSpecified = true;
            xml.Naglowek.DataWytworzeniaJPK = now;
            xml.Naglowek.DataOd = dataFrom;
            xml.Naglowek.DataDo = dataTo;
            xml.Naglowek.KodUrzedu = US;
            #endregion

            #region podmiot

            if (xml.Podmiot1 == null)
            {
                xml.Podmiot1 = new JPKPodmiot1();
            }

            if (xml.Podmiot1.IdentyfikatorPodmiotu == null)
            {
                xml.Podmiot1.IdentyfikatorPodmiotu = new TIdentyfikatorOsobyNiefizycznej1();
            }
            // Replace turns each pair of spaces into one in a single pass, so longer runs are only
            // shortened: three spaces become two, and four also become two. NIP and PelnaNazwa
            // must be non-null here.
            xml.Podmiot1.IdentyfikatorPodmiotu.NIP = podmiot.NIP.Replace("  ", " ");
            xml.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa = podmiot.PelnaNazwa.Replace("  ", " ");
            // Wojewodztwo, Powiat, Gmina, NrDomu, KodPocztowy and Miejscowosc must be non-null,
            // since Replace is called on them. Ulica and NrLok are optional and written only when
            // non-empty, through their Specified flags. KodKraju is copied unchanged.
            TAdresPolski1 adres_podmiotu = new TAdresPolski1();
            adres_podmiotu.KodKraju = podmiot.AdresPodmiotu.KodKraju;
            adres_podmiotu.Wojewodztwo = podmiot.AdresPodmiotu.Wojewodztwo.Replace("  ", " ");
            adres_podmiotu.Powiat = podmiot.AdresPodmiotu.Powiat.Replace("  ", " ");
            adres_podmiotu.Gmina = podmiot.AdresPodmiotu.Gmina.Replace("  ", " ");
            if (!string.IsNullOrEmpty(podmiot.AdresPodmiotu.Ulica))
            {
                adres_podmiotu.Ulica = podmiot.AdresPodmiotu.Ulica.Replace("  ", " ");
                adres_podmiotu.UlicaSpecified = true;
            }
            adres_podmiotu.NrDomu = podmiot.AdresPodmiotu.NrDomu.Replace("  ", " ");
            // NrDomu is always written, even when empty.
            adres_podmiotu.NrDomuSpecified = true;
            if (!string.IsNullOrEmpty(podmiot.AdresPodmiotu.NrLok))
            {
                adres_podmiotu.NrLokalu = podmiot.AdresPodmiotu.NrLok.Replace("  ", " ");
                adres_podmiotu.NrLokaluSpecified = true;
            }
            adres_podmiotu.KodPocztowy = podmiot.AdresPodmiotu.KodPocztowy.Replace("  ", " ");
            adres_podmiotu.Miejscowosc = podmiot.AdresPodmiotu.Miejscowosc.Replace("  ", " ");
            xml.Podmiot1.Item = adres_podmiotu;
            #endregion

            // These counters cover only invoices inside the period and the positions of those
            // invoices.
            int licznik_faktur = 0;
            int licznik_pozycji = 0;
            int licznik_fak_z_pozycja = 0;
            Decimal SumaWartoscFaktur = 0;
            // Net total of all emitted positions, summed from P_11 (0 when a row has no net
            // value); it becomes WartoscWierszyFaktur at the end.
            Decimal WartoscWierszyFaktur = 0;

            // Created up front, so FakturaCtrl exists even when no invoice is emitted.
            xml.FakturaCtrl = new JPKFakturaCtrl();

            foreach (var faktura in l_faktury)
            {
                // Created when the first invoice is reached, before its date check. If l_faktury
                // is empty, the list stays null and no Faktura is written. If every invoice falls
                // outside the period, the list exists but stays empty.
                if (xml.Faktury == null)
                    xml.Faktury = new List<JPKFaktura>();


                JPKFaktura row_FA = new JPKFaktura();

                // Currency code and document number are stored with doubled spaces collapsed and
                // ends trimmed.
                row_FA.KodWaluty = faktura.Waluta.Replace("  ", " ").Trim();
                row_FA.P_2A = faktura.Nr_dokumentu.Replace("  ", " ").Trim();
                try
                {
                    // DateTime.Parse follows the current culture, so the accepted date format
                    // depends on the machine's regional settings; "2020-03-15" is read as 15 March
                    // under common cultures. Only a FormatException is wrapped with the column
                    // name.
                    row_FA.P_1 = DateTime.Parse(faktura.Data_wystawienia);
                    // An out-of-period invoice is skipped before it is added, so it leaves no
                    // Faktura, no positions and no trace in the counts.
                    if (row_FA.P_1 > dataTo) continue;
                    if (row_FA.P_1 < dataFrom) continue;
                }
                catch (System.FormatException e)
                {
                    throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Data_wystawienia", faktura.Data_wystawienia), e);
                }
                catch (Exception e)
                {
                    throw e;
                }

                // The row is added now and filled afterwards; the list holds the reference, so
                // later assignments still reach the output.
                xml.Faktury.Add(row_FA);
                // P_16 is written only together with its Specified flag; with kasowe false, it is
                // left out.
                if (kasowe)
                {
                    row_FA.P_16 = true;
                    row_FA.P_16Specified = true;
                }
                if (!string.IsNullOrEmpty(faktura.Kontrahent))
                    row_FA.P_3A = faktura.Kontrahent.Replace("  ", " ");
                // Buyer address is street, postal code and town joined by spaces. Empty parts
                // leave extra spaces that Replace and Trim remove: "", "00-001", "Town" gives
                // "00-001 Town". If all three parts are empty, P_3B stays null.
                string adres_kontrahenta = string.Format("{0} {1} {2}", faktura.Adres_ulica.Trim(), faktura.Adres_Pna.Trim(), faktura.Adres_miasto.Trim());
                if (!string.IsNullOrEmpty(adres_kontrahenta.Trim()))
                    row_FA.P_3B = adres_kontrahenta.Replace("  ", " ").Trim();
                // A null Ulica formats as empty, so P_3D then begins with the postal code.
                row_FA.P_3C = podmiot.PelnaNazwa.Replace("  ", " ");
                row_FA.P_3D = string.Format("{0} {1} {2}", podmiot.AdresPodmiotu.Ulica, podmiot.AdresPodmiotu.KodPocztowy, podmiot.AdresPodmiotu.Miejscowosc).Replace("  ", " ").Trim();
                // Seller country is fixed to PL.
                row_FA.P_4A = MSCountryCode_Type.PL;
                row_FA.P_4ASpecified = true;
                row_FA.P_4B = podmiot.NIP.Replace("  ", " ");


                // Buyer country comes from Kraj when it is filled, and otherwise from the NIP
                // prefix.
                if (!string.IsNullOrEmpty(faktura.Kraj.Trim()))
                {
                    MSCountryCode_Type enum_kraj;
                    // Enum.TryParse matches member names case-sensitively. An unknown code only
                    // adds a warning to wynik and leaves P_5A out.
                    if (Enum.TryParse(faktura.Kraj, out enum_kraj))
                    {
                        row_FA.P_5A = enum_kraj;
                        row_FA.P_5ASpecified = true;
                    }
                    else
                    {
                        wynik = string.Format("{0} \n Błędny kod kraju {1}", wynik, faktura.Kraj.Trim());
                    }
                }
                else
                {
                    // Without Kraj, the first two characters of the NIP are tried as a country
                    // code when either of them is a letter. For example, "DE123456789" gives DE,
                    // "1234567890" has no letter and sets nothing, and "XX12" produces a warning.
                    // A NIP of "brak", in any letter case, is skipped.
                    string nip_prefix = "";
                    string nip = faktura.Nip.Trim();
                    if (!string.IsNullOrEmpty(nip))
                    {
                        if (!nip.ToLower().Equals("brak"))
                        {
                            // Math.Min keeps Substring in range when the NIP has only one
                            // character.
                            nip_prefix = nip.Substring(0, Math.Min(2, nip.Length));
                            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"[a-zA-Z]");
                            if (rx.IsMatch(nip_prefix))
                            {
                                MSCountryCode_Type enum_kraj;
                                if (Enum.TryParse(nip_prefix, out enum_kraj))
                                {
                                    row_FA.P_5A = enum_kraj;
                                    row_FA.P_5ASpecified = true;
                                }
                                else
                                {
                                    wynik = string.Format("{0} \n Błędny kod kraju {1}", wynik, nip_prefix);
                                }
                            }
                        }
                    }
                }

                // Buyer NIP with hyphens removed, so "123-456-78-90" becomes "1234567890". An
                // empty value is replaced by "Brak", which the checks after the position loop look
                // for.
                row_FA.P_5B = faktura.Nip.Trim().Replace("  ", " ").Replace("-", "");

                if (string.IsNullOrEmpty(row_FA.P_5B))
                {
                    row_FA.P_5B = "Brak";
                }

                // Sale date is written only when it is filled and its raw text differs from the
                // issue date, so the same date in two formats still emits P_6.
                if (!string.IsNullOrEmpty(faktura.Data_sprzedazy.Trim()) && !faktura.Data_sprzedazy.Equals(faktura.Data_wystawienia))
                {
                    // This parse is not wrapped, so a bad sale date surfaces as a plain
                    // FormatException without the column name.
                    row_FA.P_6 = DateTime.Parse(faktura.Data_sprzedazy);
                    row_FA.P_6Specified = true;
                }

                // P_15 is parsed with the invariant culture, where a period is the decimal
                // separator ("1230.00"). When the cell is empty, P_15 stays 0; it is still
                // written, because it has no Specified flag, and adds nothing to WartoscFaktur.
                if (!string.IsNullOrEmpty(faktura.Do_zaplaty_waluta))
                {
                    try
                    {
                        row_FA.P_15 = Decimal.Parse(faktura.Do_zaplaty_waluta, CultureInfo.InvariantCulture);
                    }
                    catch (System.FormatException e)
                    {
                        throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Do_zaplaty_waluta", faktura.Do_zaplaty_waluta), e);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                // Substring tests on the upper-cased Procedura, so a single value such as
                // "mpp,wtt" sets both flags. P_18A has no Specified flag and is always written, as
                // false when absent.
                if (faktura.Procedura.ToUpper().Contains("MPP"))
                {
                    row_FA.P_18A = true;
                }
                if (faktura.Procedura.ToUpper().Contains("WTT"))
                {
                    row_FA.P_23 = true;
                    row_FA.P_23Specified = true;
                }
                // Type codes are matched exactly and case-sensitively. Any other value leaves
                // RodzajFaktury at its default, the first enum member, VAT.
                if (faktura.Typ_dokumentu.Equals("FV"))
                {
                    row_FA.RodzajFaktury = JPKFakturaRodzajFaktury.VAT;
                }
                // Only FK copies the correction data: the reason with doubled spaces collapsed,
                // and Nr_korekty and Okres unchanged.
                if (faktura.Typ_dokumentu.Equals("FK"))
                {
                    row_FA.RodzajFaktury = JPKFakturaRodzajFaktury.KOREKTA;
                    row_FA.PrzyczynaKorekty = faktura.Przyczyna.Replace("  ", " ");
                    row_FA.NrFaKorygowanej = faktura.Nr_korekty;
                    row_FA.OkresFaKorygowanej = faktura.Okres;
                }
                if (faktura.Typ_dokumentu.Equals("FZ"))
                {
                    row_FA.RodzajFaktury = JPKFakturaRodzajFaktury.ZAL;
                }

                // Earlier advance invoice numbers pass through as one string.
                if (!string.IsNullOrEmpty(faktura.Poprzednie_Zaliczki))
                    row_FA.NrFaZaliczkowej = faktura.Poprzednie_Zaliczki;

                // For any currency other than PLN (in any letter case), the four P_14_xW elements
                // are forced into the output, carrying 0 where no footer supplies a value.
                if (!string.IsNullOrEmpty(faktura.Waluta))
                {
                    if (!faktura.Waluta.ToUpper().Equals("PLN"))
                    {
                        row_FA.P_14_1WSpecified = true;
                        row_FA.P_14_2WSpecified = true;
                        row_FA.P_14_3WSpecified = true;
                        row_FA.P_14_4WSpecified = true;
                    }
                }

                licznik_fak_z_pozycja++;
                // Each position becomes one FakturaWiersz, linked to its invoice through P_2B.
                // P_2B keeps Nr_dokumentu with doubled spaces collapsed but, unlike P_2A,
                // untrimmed.
                foreach (Poz pozycja in faktura.Pozycje)
                {
                    if (xml.FakturaWiersze == null)
                        xml.FakturaWiersze = new List<JPKFakturaWiersz>();
                    JPKFakturaWiersz row = new JPKFakturaWiersz();
                    xml.FakturaWiersze.Add(row);
                    row.P_2B = faktura.Nr_dokumentu.Replace("  ", " ");
                    row.P_7 = pozycja.Nazwa_towaru_usługi.Replace("  ", " ").Trim();
                    row.P_8A = pozycja.JM.Replace("  ", " ");
                    // The if governs the whole try statement, so an empty quantity skips parsing
                    // and P_8B stays 0.
                    if(!string.IsNullOrEmpty(pozycja.ILOSC.Replace("  ", " ").Trim()))
                    try
                    {
                        row.P_8B = Decimal.Parse(pozycja.ILOSC.Replace("  ", " ").Trim(), CultureInfo.InvariantCulture);
                    }
                    catch (System.FormatException e)
                    {
                        throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Ilość", pozycja.ILOSC ), e);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    // Net and gross unit prices use the invariant culture like every other amount
                    // here; an empty cell leaves 0.
                    if (!string.IsNullOrEmpty(pozycja.Cena_jedn_netto))
                    try
                    {
                        row.P_9A = Decimal.Parse(pozycja.Cena_jedn_netto, CultureInfo.InvariantCulture);
                    }
                    catch (System.FormatException e)
                    {
                        throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Cena_jedn_netto", pozycja.Cena_jedn_netto), e);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    if (!string.IsNullOrEmpty(pozycja.Cena_jedn_Brutto))
                    try
                    {
                        row.P_9B = Decimal.Parse(pozycja.Cena_jedn_Brutto, CultureInfo.InvariantCulture);
                    }
                    catch (System.FormatException e)
                    {
                        throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Cena_jedn_Brutto", pozycja.Cena_jedn_Brutto), e);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    // A net value feeds P_11 and also the running WartoscWierszyFaktur on
                    // FakturaWierszCtrl, which is created on the first row that has one.
                    if (!string.IsNullOrEmpty(pozycja.Wartosc_netto))
                    {

                        try
                        {
                            row.P_11 = Decimal.Parse(pozycja.Wartosc_netto, CultureInfo.InvariantCulture);
                            row.P_11Specified = true;
                        }
                        catch (System.FormatException e)
                        {
                            throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", pozycja.Wartosc_netto), e);
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                        if (xml.FakturaWierszCtrl == null)
                        {
                            xml.FakturaWierszCtrl = new JPKFakturaWierszCtrl();
                        }
                        xml.FakturaWierszCtrl.WartoscWierszyFaktur += Decimal.Parse(pozycja.Wartosc_netto, CultureInfo.InvariantCulture);
                       
                    }
                    // The gross value is parsed into P_11A only when present.
                    if (!string.IsNullOrEmpty(pozycja.Wartosc_brutto))
                    {
                        try
                        {
                            row.P_11A = Decimal.Parse(pozycja.Wartosc_brutto, CultureInfo.InvariantCulture);
                        }
                        catch (System.FormatException e)
                        {
                            throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_brutto", pozycja.Wartosc_brutto), e);
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }
                    
                    // A WDT transaction forces rate "np" on every position and ignores ptu.
                    // Otherwise ptu must equal one of the listed strings exactly, so "zw" does not
                    // match. An unmatched or empty value leaves P_12 at its default, the first
                    // enum member Item23, and it is still written as "23" because P_12Specified is
                    // set below.
                    if (faktura.Transakcja.ToUpper().Equals("WDT"))
                    {
                        row.P_12 = JPKFakturaWierszP_12.np;
                    }
                    else if (!string.IsNullOrEmpty(pozycja.ptu)) 
                    {
                        switch (pozycja.ptu)
                        {
                            case "23":
                                row.P_12 = JPKFakturaWierszP_12.Item23;
                                break;
                            case "22":
                                row.P_12 = JPKFakturaWierszP_12.Item22;
                                break;
                            case "8":
                                row.P_12 = JPKFakturaWierszP_12.Item8;
                                break;
                            case "7":
                                row.P_12 = JPKFakturaWierszP_12.Item7;
                                break;
                            case "5":
                                row.P_12 = JPKFakturaWierszP_12.Item5;
                                break;
                            case "4":
                                row.P_12 = JPKFakturaWierszP_12.Item4;
                                break;
                            case "3":
                                row.P_12 = JPKFakturaWierszP_12.Item3;
                                break;
                            case "0":
                                row.P_12 = JPKFakturaWierszP_12.Item0;
                                break;
                            case "ZW":
                                row.P_12 = JPKFakturaWierszP_12.zw;
                                break;
                            case "NP":
                                row.P_12 = JPKFakturaWierszP_12.np;
                                break;
                            case "OO":
                                row.P_12 = JPKFakturaWierszP_12.oo;
                                break;
                        }
                    }
                    // These flags are set unconditionally, so the elements are written even for
                    // empty cells, carrying 0. P_10 gets no value in this loop and is written as
                    // 0.
                    row.P_12Specified = true;
                    row.P_11Specified = true;
                    row.P_10Specified = true;
                    row.P_8BSpecified = true;
                    row.P_9ASpecified = true;
                    licznik_pozycji++;
                    // Summed from P_11, which is 0 when Wartosc_netto was empty; this therefore
                    // matches the running total kept on FakturaWierszCtrl.
                    WartoscWierszyFaktur += row.P_11;
                
                }
                // Missing-NIP checks only add warnings. "brak" is compared case-insensitively, so
                // the "Brak" default set above matches.
                if (row_FA.P_5B.ToLower().Trim() == "brak")
                {
                    if (row_FA.P_18A)
                    {
                        wynik = string.Format("{0} \n Dokument {1}: brak numeru NIP przy zaznaczonym MPP", wynik, faktura.Nr_dokumentu);
                    }
                    if (row_FA.P_23)
                    {
                        wynik = string.Format("{0} \n Dokument {1}: brak numeru NIP dla transakcji WTT", wynik, faktura.Nr_dokumentu);
                    }
                    if (faktura.Transakcja.ToUpper().Equals("WDT"))
                    {
                        wynik = string.Format("{0} \n Dokument {1}: brak numeru NIP dla transakcji WDT", wynik, faktura.Nr_dokumentu);
                    }
                }

                // For transaction K (in any letter case), footers are summed by rate. Rates 23 and
                // 22 go into P_13_1, P_14_1 and P_14_1W; 8 and 7 into the _2 group; 5 into _3; and
                // 4 into _4. Rates 0 and ZW add net only, to P_13_6 and P_13_7; other ptu values
                // are ignored. Example: footers (23, 100.00, 23.00) and (8, 50.00, 4.00) give
                // P_13_1 100.00, P_14_1 23.00, P_13_2 50.00 and P_14_2 4.00.
                if (faktura.Transakcja.ToUpper().Equals("K"))
                {
                    foreach (Stopka st in faktura.Stopki)
                    {
                        // In the taxed cases, vat and VAT_PLN must both hold numbers; an empty
                        // cell fails Decimal.Parse and aborts with the column name.
                        switch (st.ptu)
                        {
                            case "23":
                            try
                            {
                                    row_FA.P_13_1 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_1 += Decimal.Parse(st.vat, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "vat", st.vat), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_1W += Decimal.Parse(st.VAT_PLN, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "VAT_PLN", st.VAT_PLN), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                            case "22":
                            try
                            {
                                    row_FA.P_13_1 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_1 += Decimal.Parse(st.vat, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "vat", st.vat), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_1W += Decimal.Parse(st.VAT_PLN, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "VAT_PLN", st.VAT_PLN), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                            case "8":
                            try
                            {
                                    row_FA.P_13_2 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_2 += Decimal.Parse(st.vat, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "vat", st.vat), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_2W += Decimal.Parse(st.VAT_PLN, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "VAT_PLN", st.VAT_PLN), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                            case "7":
                            try
                            {
                                    row_FA.P_13_2 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_2 += Decimal.Parse(st.vat, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "vat", st.vat), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_2W += Decimal.Parse(st.VAT_PLN, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "VAT_PLN", st.VAT_PLN), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                            case "5":
                            try
                            {
                                    row_FA.P_13_3 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_3 += Decimal.Parse(st.vat, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "vat", st.vat), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_3W += Decimal.Parse(st.VAT_PLN, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "VAT_PLN", st.VAT_PLN), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                            case "4":
                            try
                            {
                                    row_FA.P_13_4 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_4 += Decimal.Parse(st.vat, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "vat", st.vat), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            try
                            {
                                    row_FA.P_14_4W += Decimal.Parse(st.VAT_PLN, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "VAT_PLN", st.VAT_PLN), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                            case "0":
                            try
                            {
                                    row_FA.P_13_6 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                            case "ZW":
                            try
                            {
                                    row_FA.P_13_7 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);
                                }
                            catch (System.FormatException e)
                            {
                                throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }
                            break;
                        }

                    }
                    // A net field and its VAT field are written only when the net sum is non-zero,
                    // so a group with VAT but zero net is left out. P_13_6 and P_13_7 have no
                    // Specified flag and are always written.
                    row_FA.P_13_1Specified = row_FA.P_14_1Specified = row_FA.P_13_1 != 0;
                    row_FA.P_13_2Specified = row_FA.P_14_2Specified = row_FA.P_13_2 != 0;
                    row_FA.P_13_3Specified = row_FA.P_14_3Specified = row_FA.P_13_3 != 0;
                    row_FA.P_13_4Specified = row_FA.P_14_4Specified = row_FA.P_13_4 != 0;
                }
                else
                {
                    // For any other transaction, every footer's net value goes into P_13_5
                    // regardless of its rate; vat and VAT_PLN are not read.
                    foreach (Stopka st in faktura.Stopki)
                    {
                        try
                        {
                            row_FA.P_13_5 += Decimal.Parse(st.Wartosc_netto, CultureInfo.InvariantCulture);

                        }
                        catch (System.FormatException e)
                        {
                            throw new Exception(string.Format("Błędna wartość: '{1}' w kolumnie {0} ", "Wartosc_netto", st.Wartosc_netto), e);
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }
                    if (row_FA.P_13_5 != 0)
                    {
                        row_FA.P_13_5Specified = true;
                    }
                    // WDT additionally sets P_18; in the K branch, P_18 stays out.
                    if (faktura.Transakcja.ToUpper().Equals("WDT"))
                    {
                        row_FA.P_18= true;
                        row_FA.P_18Specified = true;
                       
                    }

                }
                // Reached only by invoices inside the period.
                licznik_faktur++;
                // Control sum of P_15 over the emitted invoices; an invoice with an empty amount
                // adds 0.
                SumaWartoscFaktur = SumaWartoscFaktur + row_FA.P_15;
            }
            // Created here when no position had a net value, so the control block always exists.
            if (xml.FakturaWierszCtrl == null)
            {
                xml.FakturaWierszCtrl = new JPKFakturaWierszCtrl();
            }
            // Counts are stored as text: 3 positions give "3".
            xml.FakturaWierszCtrl.LiczbaWierszyFaktur = licznik_pozycji.ToString();
            // This replaces the running total added per row above; both sums cover the same net
            // values.
            xml.FakturaWierszCtrl.WartoscWierszyFaktur = WartoscWierszyFaktur;

            xml.FakturaCtrl.LiczbaFaktur = licznik_faktur.ToString();
            xml.FakturaCtrl.WartoscFaktur = SumaWartoscFaktur;
        }
    }
}
