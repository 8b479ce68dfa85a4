/*
 * Checks a user-written SQL string before it is used. First, every word starting with @ is filled
 * in through a modal SQLInput dialog. Then every word must be a number, a listed keyword or name,
 * a quoted text piece, or an alias after AS. ControllSqlStream drives both passes and returns
 * false at the first word that fails. The FormClosing handler hands the dialog's text back through
 * the shared val field, and CleanInput strips each word down to word characters, dots, quotes and
 * parentheses before the keyword lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace BrinoNex
{
    class SQLStream
    {
        /// <summary>
        /// Carries the dialog's result from the FormClosing handler back to ControllSqlStream; an
        /// empty string means nothing was taken over, and the @ word is kept as it is.
        /// </summary>
        public string val;

        Form1 prvfrm1;


        private void sql_Input_FormClosing(object sender, FormClosingEventArgs e)
        {
            SQLInput ei = (SQLInput)sender;


            // Only a close through the input button takes over the text; any other close leaves
            // val empty, so the placeholder is not replaced.
            if (ei.bEingabeButton)
                val = ei.SQL_Input.Text;
            else
                val = "";
        }

        public bool ControllSqlStream(ref string str, Form1 frm1)
        {
            // Cleared so that a result from an earlier call cannot be taken as input for this one.
            val = "";

            int j, i;
            bool bReturn = false;
            string strchange = str;

            // Splitting removes spaces, '=', ',' and '(' from the words, so "WHERE id=@nr" gives
            // "WHERE", "id", "@nr"; adjacent separators leave empty words in the array.
            string[] words = str.Split(new char[] { ' ', '=', ',', '(' });

            prvfrm1 = frm1;

            //SQL-Sting auf Fremdeingaben untersuchen. 

            for (j = 0; j < words.Length; j++)
            {
                char[] charWords = words[j].ToCharArray();


                if (charWords.Length > 0 && charWords[0].ToString() == "@")
                {
                    //Open Textbox Eingage for @Statment
                    SQLInput ei = new SQLInput(val);
                    ei.VariText.Text = words[j];

                    ei.Left = frm1.Left + frm1.Width / 2 - ei.Width / 2;
                    ei.Top = frm1.Top + frm1.Height / 2 - ei.Height / 2;
                    ei.FormClosing += new FormClosingEventHandler(sql_Input_FormClosing);
                    ei.TopMost = true;
                    // ShowDialog blocks until the dialog closes, so the FormClosing handler has
                    // already set val when the check below reads it.
                    ei.ShowDialog();
                    ei.Dispose();

                    if (val != "")
                    {
                        // The lookahead keeps @nr from matching inside @nr2, and the match
                        // evaluator inserts val literally, so a $ in the entered text is not read
                        // as a substitution; the entered value also takes the place of the word
                        // itself, so the second pass judges it as one word.
                        strchange = Regex.Replace(strchange, Regex.Escape(words[j]) + @"(?!\w)", m => val);
                        words[j] = val;
                        str = strchange;
                    }
                }
            }



            // SQL-String auf Sicherheit prüfen 
            bool text = false;      // ein Text in Hochkommas geht über mehrere Wörter
            // The text flag carries across words: "'abc" opens a text (one quote, an odd count),
            // so the next word "def')" is matched by the closing pattern and its single quote ends
            // the text again; "'it''s'" has four quotes and leaves the flag false.
            for (j = 0; j < words.Length; j++)
            {
                // Jedes Wort wird geprüft, wie es ausgeführt wird: ein Textteil endet mit seinem
                // Hochkomma (danach nur ")" oder ";"), andere Wörter tragen außer Buchstaben, Ziffern,
                // ". ( )" und `Namen` nur Rechenzeichen und ";".
                bool teil = Regex.IsMatch(words[j], text ? @"^(?:[^'\\]|'')*'[);]*$" : @"^'(?:[^'\\]|'')*(?:'[);]*)?$");
                if (teil && words[j].Count(c => c == '\'') % 2 == 1)
                    text = !text;
                // A word that is neither a text piece nor made only of the listed characters ends
                // the check at once with false.
                if (!teil && !Regex.IsMatch(words[j], @"^(?:[\w.()*%<>!+;\t-]|`\w+`)*$"))
                    return false;
                // After cleaning, a word such as "*" or ";" becomes empty and then passes the
                // digit test, because All returns true on an empty string.
                words[j] = CleanInput(words[j]);
                bReturn = false;

                // Hat Wort nur Ziffern?
                if (words[j].All(char.IsDigit))
                {
                    bReturn = true;
                }else{

                // Keyword Überwachen
                    for (i = 0; i < KeyWord.Length; i++)
                    {
                        char[] charWords = words[j].ToCharArray();
                        // Every text piece is accepted here whatever its content; the keyword
                        // comparison is ordinal and case-sensitive, so "select" does not match
                        // "SELECT".
                        if (words[j].Equals(KeyWord[i]) || teil || charWords[0].ToString() == "(" || charWords[charWords.Length - 1].ToString() == ")")
                        {
                            bReturn = true;
                            break;
                        }
                    }
                }

                // Wenn Bedingungen in Wort nicht erfüllt Fehler ausgeben und Routine verlassen
                if (!bReturn)
                {
                   

                    // Wenn Keyword as vor Falschem Word steht. 
                    if ( j > 0)
                    {
                        // The previous word has already been cleaned, so an unlisted word directly
                        // after AS is accepted as an alias name; a lowercase "as" does not count.
                        if (words[j - 1].Equals("AS"))
                            bReturn = true;
                        else
                            return bReturn;
                    }
                    else
                    {
                        return bReturn;
                    }

                }
            }

            // Reaching this point means every word was accepted, so the value returned is true.
            return bReturn;
            
        }

        /// <summary>
        /// Bare words the check accepts, compared ordinally and case-sensitively, including
        /// qualified names such as band.titel; repeated entries do no harm to the lookup.
        /// </summary>
        public string[] KeyWord = { "", "SELECT", "UPDATE", "SET", "LTRIM", "RTRIM", "NULL", "NOT", "IS", "CHAR","char", "replace", "REPLACE", "IF","SUBSTR", "WHERE", "FROM", "LIKE", "AS", "AND", "OR", "BY", "ORDER", "SUM", "COUNT", "AVG", "INNER", "LEFT", "RIGHT", "JOIN", "ON", "GROUP","BY", "HAVING","FORMAT", "DISTINCT", "MAX", "MIN", "LIMIT", "DESC", "ASC", "band", "bandsprache", "bestellungen", "cover", "lagerort", "serien", "status", "tblgenre", "tblkategorie", "verlage", "zustandstabelle", 
    "timestamp", "ID", "status", "titel", "untertitel", "sprache", "jahr", "auflage", "autor", "verlagid", "bandnummer", "format", "kategorie", "genre", "zustand", "einband", "dealer", "bemerkung", "Land", "cover", "isbn", "lagerort", "preis", "lieferant", "band.ID", "band.status", "band.titel", "band.untertitel", "band.sprache", "band.jahr", "band.auflage", "band.autor", "band.verlagid", "band.bandnummer", "band.format", "band.kategorie", "band.genre", "band.zustand", "band.einband", "band.dealer", "band.bemerkung", "band.Land", "band.cover", "band.isbn", "band.lagerort", "band.preis", "band.lieferant", "band.artikelnum", "band.orginalnum", "band.timestamp", "name", "anzahl", "dealer", "SerienLieferant", "serien.ID", "serien.name", "serien.anzahl", "serien.dealer", "serien.SerienLieferant", "serien.timestamp", "Anschrift", "plz", "Ort", "link", "verlage.ID", "verlage.name", "verlage.Anschrift", "verlage.plz", "verlage.Ort", "verlage.link", "nummer", "status.ID", "status.name", "status.nummer", "tblgenre.ID", "tblgenre.name", "tblgenre.nummer", "tblkategorie.ID", "tblkategorie.name", "tblkategorie.nummer", "zustandstabelle.ID", "zustandstabelle.name", "zustandstabelle.nummer", "id", "ort", "lagerort.id", "lagerort.ort", "cover.ID", "cover.name", "erstellung", "lieferant", "bmerkung", "LieferantName", "bestellungen.ID", "bestellungen.name", 
    "bestellungen.erstellung", "bestellungen.lieferant", "bestellungen.bmerkung", "bestellungen.LieferantName" };


        static string CleanInput(string strIn)
        {
            // Replace invalid characters with empty strings.
            try
            {
                // Keeps only word characters, dots, single quotes and parentheses; a timeout after
                // 1.5 seconds yields an empty string, which the caller then accepts as an empty
                // word.
                return Regex.Replace(strIn,
                      @"[^\w\.'()]", "",
                     RegexOptions.None, TimeSpan.FromSeconds(1.5));
            }
            // If we timeout when replacing invalid characters, 
            // we should return Empty.
            catch (RegexMatchTimeoutException)
            {
                return String.Empty;
            }
        }
    }

   
}
