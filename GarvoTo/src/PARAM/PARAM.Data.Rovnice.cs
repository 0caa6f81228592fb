/*
 * Compiles the text of an equation into a short program of register operations and stores it, 12
 * bytes per operation, in the equation's Operace with its counts. Prekladac parses by recursive
 * descent, one method per precedence level: comparison, then + -, then * / %, then ^, then unary
 * minus, then the atoms. Each operator adds one operation whose result goes into the next
 * register. Vysledek then points the final value at the equation's result. Syntax errors travel as
 * FormatException and end up in Chyba. UpravStrukturuDatRovnice overwrites the stored program only
 * when there is no error and no forbidden reference, and VyjadreniVyrazu decodes the stored bytes
 * back into VYRAZ objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

// The equation quantity: its text (MatVyraz) is compiled into a list of operations the device
// evaluates one after the other (Operace, 12 bytes each).
//
// Text:      [condition ? body : ] expression
// Expression: comparisons (> < == != >= <=), + -, * / %, ^ (power), unary -, numbers (decimal
//             point), marks of quantities of the tree (as DejCelouZnackuPromennych ZNACKU_PORADI
//             gives them, e.g. the mark of the type and the number), functions exp abs sqrt log ln
//             sin cos tan ctan with one argument in brackets, and brackets.
// Operation:  TypOperace (1 "=" copy, 2 +, 3 -, 4 *, 5 /, 6 >, 7 <, 8 ==, 9 !=, 10 >=, 11 <=, 12 %,
//             13 ?: , 14 ^, 15 exp, 16 abs, 17 sqrt, 18 log, 19 ln, 20 sin, 21 cos, 22 tan, 23 ctan),
//             two operands and the result; an operand is (type, value): 0 none, 1 constant (the bits
//             of a float), 2 quantity (Typ + Cislo * 256), 3 register (index), 4 the result of the
//             equation.
namespace GarvoTo
{
    public partial class PARAM
    {
        public partial class ROVNICEDATA
        {
            /// <summary>
            /// Preloz rejects a program longer than this only after compiling all of it.
            /// VyjadreniVyrazu never decodes more than this many operations, whatever PocetOperaci
            /// says.
            /// </summary>
            public const int MaxPocetOperaci = 16;
            /// <summary>
            /// 1 byte operation + (1 + 4) operand 1 + (1 + 4) operand 2 + 1 byte result = 12.
            /// </summary>
            public const int DelkaOperace = 12;

            public const byte OPERAND_ZADNY = 0, OPERAND_KONSTANTA = 1, OPERAND_VELICINA = 2, OPERAND_REGISTR = 3, OPERAND_VYSLEDEK = 4;

            /// <summary>One operation of the compiled equation.</summary>
            public partial class VYRAZ
            {
                public byte TypOperace { get; set; }
                public byte TypOperandu1 { get; set; }
                public uint Operand1 { get; set; }
                public byte TypOperandu2 { get; set; }
                public uint Operand2 { get; set; }
                public byte TypVysledku { get; set; }
                public byte Vysledek { get; set; }

                /// <summary>
                /// The operands sit unaligned at offsets 2 and 7 and are written in BitConverter's
                /// byte order. The last byte packs the result type into its high nibble and the
                /// register index into its low nibble, so only values 0 to 15 of each survive.
                /// </summary>
                public void Zapis(byte[] b, int o)
                {
                    b[o] = TypOperace;
                    b[o + 1] = TypOperandu1;
                    Buffer.BlockCopy(BitConverter.GetBytes(Operand1), 0, b, o + 2, 4);
                    b[o + 6] = TypOperandu2;
                    Buffer.BlockCopy(BitConverter.GetBytes(Operand2), 0, b, o + 7, 4);
                    // Example: TypVysledku 3 (register) and Vysledek 5 are stored as 0x35.
                    b[o + 11] = (byte)(TypVysledku << 4 | (Vysledek & 0x0f));
                }

                /// <summary>
                /// Reverses Zapis, so a round trip returns the same values as long as TypVysledku
                /// and Vysledek each stay below 16.
                /// </summary>
                public static VYRAZ Precti(byte[] b, int o)
                {
                    return new VYRAZ
                    {
                        TypOperace = b[o],
                        TypOperandu1 = b[o + 1],
                        Operand1 = BitConverter.ToUInt32(b, o + 2),
                        TypOperandu2 = b[o + 6],
                        Operand2 = BitConverter.ToUInt32(b, o + 7),
                        TypVysledku = (byte)(b[o + 11] >> 4),
                        Vysledek = (byte)(b[o + 11] & 0x0f),
                    };
                }
            }

            /// <summary>The compiled operations (PocetOperaci of Operace).</summary>
            [Browsable(false)]
            public VYRAZ[] VyjadreniVyrazu
            {
                get
                {
                    byte[] b = Operace;
                    // The cap keeps a corrupt PocetOperaci from reading past the operations
                    // buffer, as long as that buffer holds MaxPocetOperaci entries.
                    int n = Math.Min((int)PocetOperaci, MaxPocetOperaci);
                    VYRAZ[] ret = new VYRAZ[n];
                    for (int i = 0; i < n; i++) ret[i] = VYRAZ.Precti(b, i * DelkaOperace);
                    return ret;
                }
            }

            /// <summary>The equation as text (MatVyraz in the code page of the device).</summary>
            [Editor(typeof(PARAM.FormEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public string Equat_PRLT
            {
                get { return ArrayStringJazykFromTo.getString(MatVyraz); }
                set
                {
                    byte[] a = MatVyraz;
                    // Clearing the whole buffer first means a shorter new text leaves no tail of
                    // the previous one; null is stored as an empty text.
                    Array.Clear(a, 0, a.Length);
                    ArrayStringJazykFromTo.getArray(a, value ?? string.Empty);
                }
            }

            /// <summary>
            /// Compiles the text of the equation into its operations (written into rovnice) and
            /// returns rovnice. chyba gets the description of a syntax error (empty when none);
            /// atributGrupy is -1, or the object the equation must not use (the equation itself or
            /// an equation with a higher number): its type in the low byte, its Cislo in the next.
            /// </summary>
            public static ROVNICEDATA UpravStrukturuDatRovnice(ROVNICEDATA rovnice, out string chyba, out int atributGrupy)
            {
                Prekladac p = new Prekladac(rovnice);
                p.Preloz();
                chyba = p.Chyba;
                atributGrupy = p.AtributGrupy;
                // If a later equation is referenced, Chyba can be empty but the program is still
                // left untouched. Callers must check both outputs.
                if (chyba.Length == 0 && atributGrupy == -1)
                {
                    byte[] b = rovnice.Operace;
                    // Unused operation slots end up zero.
                    Array.Clear(b, 0, b.Length);
                    for (int i = 0; i < p.Operace.Count; i++) p.Operace[i].Zapis(b, i * DelkaOperace);
                    rovnice.PocetOperaci = (byte)p.Operace.Count;
                    // Both counts stay 0 when the text has no '?'.
                    rovnice.PocetOperaciPodminky = (byte)p.PocetPodminky;
                    rovnice.PocetOperaciTelaPodminky = (byte)p.PocetTela;
                }
                return rovnice;
            }

            /// <summary>The text of an operand of an operation of the equation.</summary>
            public static string DejPopisOperandu(ROVNICEDATA rovnice, byte typ, uint operand)
            {
                switch (typ)
                {
                    case OPERAND_KONSTANTA:
                        // The operand holds the raw bits of a float. It is printed in invariant
                        // culture, so 2.5f shows as "2.5".
                        return BitConverter.ToSingle(BitConverter.GetBytes(operand), 0).ToString(CultureInfo.InvariantCulture);
                    case OPERAND_VELICINA:
                        {
                            // Unpacks Typ + Cislo * 256. Example: operand 0x0305 gives type 5 and
                            // number 3.
                            byte t = (byte)(operand & 0xff), c = (byte)((operand >> 8) & 0xff);
                            TreeNodeStructure root = rovnice != null && rovnice.OwnerTreeStructure != null && rovnice.OwnerTreeStructure.Nodes.Count > 0
                                ? rovnice.OwnerTreeStructure.Nodes[0] : null;
                            TreeNodeStructure n = NajdiVelicinu(root, t, c);
                            if (n != null) return DejCelouZnackuPromennych(n.Tag, (MODDEJCELOUZNACKUPROMENNYCH)1, root, false);
                            // Fallback when the tree has no such quantity. The number shown is
                            // one-based (c + 1).
                            return PrevedNaZakladniTypZnacky(t, true, true) + (c + 1);
                        }
                    case OPERAND_REGISTR:
                        return "R" + operand;
                    case OPERAND_VYSLEDEK:
                        return rovnice == null ? string.Empty : DejCelouZnackuPromennych(rovnice, (MODDEJCELOUZNACKUPROMENNYCH)1, null, false);
                }
                // OPERAND_ZADNY and unknown types describe as empty text.
                return string.Empty;
            }

            /// <summary>The recursive descent compiler of the equation text.</summary>
            class Prekladac
            {
                readonly ROVNICEDATA rovnice;
                readonly string text;
                int pos;
                /// <summary>
                /// Counts every Pridej, but only its low 4 bits name the register. A program with
                /// more than 16 register operations is rejected anyway, so each accepted program
                /// uses distinct registers.
                /// </summary>
                int registr;
                public readonly List<VYRAZ> Operace = new List<VYRAZ>();
                public string Chyba = string.Empty;
                public int AtributGrupy = -1;
                public int PocetPodminky, PocetTela;

                struct Operand { public byte Typ; public uint Hodnota; }

                /// <summary>
                /// The position in this array plus 15 is the operation code: exp is 15, ctan is 23.
                /// </summary>
                static readonly string[] Funkce = { "exp", "abs", "sqrt", "log", "ln", "sin", "cos", "tan", "ctan" };

                public Prekladac(ROVNICEDATA r)
                {
                    rovnice = r;
                    // An empty or null text fails in Zaklad with the end-of-text error.
                    text = ArrayStringJazykFromTo.getString(r.MatVyraz) ?? string.Empty;
                }

                public void Preloz()
                {
                    try
                    {
                        Operand a = Vyraz();
                        Mezery();
                        if (pos < text.Length && text[pos] == '?')
                        {
                            pos++;
                            // Only one condition is possible, and the body and the else part
                            // cannot contain another '?'. Vyraz never handles '?' itself.
                            Operand podminka = a;
                            // A condition that compiled to no operation (a bare quantity or
                            // constant) gets a copy, so the condition section is never empty.
                            if (Operace.Count == 0) Pridej(1, podminka, new Operand());
                            // The program is laid out as [condition][body][else]. Example "x > 1 ?
                            // x : 0": op0 R0 = x > 1 (PocetPodminky 1), op1 copies x to the result
                            // (PocetTela 1), op2 copies 0 to the result.
                            PocetPodminky = Operace.Count;
                            Operand telo = Vyraz();
                            Vysledek(telo);
                            PocetTela = Operace.Count - PocetPodminky;
                            Ocekavej(':');
                            a = Vyraz();
                        }
                        Mezery();
                        // Text left over after a complete expression is an error. Example: "2 3"
                        // reports the unexpected "3".
                        if (pos < text.Length) throw new FormatException(string.Format(TextZdroje("Equat_err_unexpected"), text.Substring(pos)));
                        Vysledek(a);
                        if (Operace.Count > MaxPocetOperaci) throw new FormatException(TextZdroje("Equat_err_too_long"));
                    }
                    catch (FormatException e)
                    {
                        // Only FormatException is turned into Chyba; any other exception reaches
                        // the caller.
                        Chyba = e.Message;
                    }
                }

                /// <summary>Makes the last operation (or a copy of a) write the result of the equation.</summary>
                void Vysledek(Operand a)
                {
                    // If the value is the register that the last operation just wrote, that
                    // operation is redirected to the result instead of adding a copy. Example:
                    // "a+b" compiles to one operation, while "5" needs a copy.
                    if (a.Typ == OPERAND_REGISTR && Operace.Count > 0 && Operace[Operace.Count - 1].TypVysledku == OPERAND_REGISTR
                        && Operace[Operace.Count - 1].Vysledek == a.Hodnota)
                    {
                        Operace[Operace.Count - 1].TypVysledku = OPERAND_VYSLEDEK;
                        Operace[Operace.Count - 1].Vysledek = 0;
                        return;
                    }
                    VYRAZ v = new VYRAZ { TypOperace = 1, TypOperandu1 = a.Typ, Operand1 = a.Hodnota, TypVysledku = OPERAND_VYSLEDEK };
                    Operace.Add(v);
                }

                /// <summary>
                /// The operand order a, b matters for -, /, %, ^ and the comparisons. The returned
                /// register becomes an operand of the enclosing level.
                /// </summary>
                Operand Pridej(byte operace, Operand a, Operand b)
                {
                    byte r = (byte)(registr++ & 0x0f);
                    Operace.Add(new VYRAZ { TypOperace = operace, TypOperandu1 = a.Typ, Operand1 = a.Hodnota, TypOperandu2 = b.Typ, Operand2 = b.Hodnota, TypVysledku = OPERAND_REGISTR, Vysledek = r });
                    return new Operand { Typ = OPERAND_REGISTR, Hodnota = r };
                }

                void Mezery() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }

                /// <summary>
                /// Matches by ordinal comparison at pos and consumes the input only on a match.
                /// Near the end of the text the shorter remainder simply fails to match.
                /// </summary>
                bool Je(string s)
                {
                    Mezery();
                    if (string.CompareOrdinal(text, pos, s, 0, s.Length) == 0) { pos += s.Length; return true; }
                    return false;
                }

                void Ocekavej(char c)
                {
                    Mezery();
                    if (pos >= text.Length || text[pos] != c) throw new FormatException(string.Format(TextZdroje("Equat_err_expected"), c));
                    pos++;
                }

                Operand Vyraz()
                {
                    Operand a = Soucet();
                    // The two-character operators are tested first, so ">=" is not read as ">"
                    // followed by an unexpected "=". A lone "=" is not an operator.
                    string[] z = { ">=", "<=", "==", "!=", ">", "<" };
                    byte[] k = { 10, 11, 8, 9, 6, 7 };
                    for (int i = 0; i < z.Length; i++)
                        if (Je(z[i])) return Pridej(k[i], a, Soucet());
                    return a;
                }

                Operand Soucet()
                {
                    Operand a = Soucin();
                    while (true)
                    {
                        // Left-associative: "8-2-1" gives R0 = 8-2, then R1 = R0-1.
                        if (Je("+")) a = Pridej(2, a, Soucin());
                        else if (Je("-")) a = Pridej(3, a, Soucin());
                        else return a;
                    }
                }

                Operand Soucin()
                {
                    Operand a = Mocnina();
                    while (true)
                    {
                        if (Je("*")) a = Pridej(4, a, Mocnina());
                        else if (Je("/")) a = Pridej(5, a, Mocnina());
                        else if (Je("%")) a = Pridej(12, a, Mocnina());
                        else return a;
                    }
                }

                Operand Mocnina()
                {
                    Operand a = Unarni();
                    // The right operand recurses, making ^ right-associative. "2^3^2" gives R0 =
                    // 3^2, then R1 = 2^R0.
                    if (Je("^")) return Pridej(14, a, Mocnina());
                    return a;
                }

                Operand Unarni()
                {
                    // Unary minus is compiled as 0 - x and costs one operation, even for "-3". It
                    // binds tighter than ^, so "-2^2" computes (0-2)^2.
                    if (Je("-"))
                        return Pridej(3, Konstanta(0f), Unarni());
                    return Zaklad();
                }

                static Operand Konstanta(float f)
                {
                    // Stores the float's bit pattern, which DejPopisOperandu turns back into the
                    // number.
                    return new Operand { Typ = OPERAND_KONSTANTA, Hodnota = BitConverter.ToUInt32(BitConverter.GetBytes(f), 0) };
                }

                Operand Zaklad()
                {
                    Mezery();
                    if (pos >= text.Length) throw new FormatException(TextZdroje("Equat_err_end"));
                    char c = text[pos];
                    if (c == '(')
                    {
                        pos++;
                        // Brackets hold a full Vyraz, so a comparison is allowed inside them.
                        Operand a = Vyraz();
                        Ocekavej(')');
                        return a;
                    }
                    if (char.IsDigit(c) || c == '.')
                    {
                        int z = pos;
                        // A sign is taken only right after e or E, so "1.5e-3" is read whole while
                        // "1-3" stops before '-'. Malformed runs such as "1.2.3" are consumed and
                        // then rejected by TryParse.
                        while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == 'e' || text[pos] == 'E'
                            || ((text[pos] == '-' || text[pos] == '+') && pos > z && (text[pos - 1] == 'e' || text[pos - 1] == 'E')))) pos++;
                        float f;
                        // The invariant culture fixes '.' as the decimal point whatever the system
                        // locale.
                        if (!float.TryParse(text.Substring(z, pos - z), NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                            throw new FormatException(string.Format(TextZdroje("Equat_err_number"), text.Substring(z, pos - z)));
                        return Konstanta(f);
                    }
                    if (char.IsLetter(c) || c == '_')
                    {
                        int z = pos;
                        while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
                        string slovo = text.Substring(z, pos - z);
                        int f = Array.IndexOf(Funkce, slovo.ToLowerInvariant());
                        Mezery();
                        // A name counts as a function only when it is followed by '('
                        // (case-insensitive). Otherwise it is looked up as a quantity mark.
                        if (f >= 0 && pos < text.Length && text[pos] == '(')
                        {
                            pos++;
                            Operand a = Vyraz();
                            Ocekavej(')');
                            // Functions take one argument and no second operand. Example: sqrt, at
                            // index 2, becomes operation 17.
                            return Pridej((byte)(15 + f), a, new Operand());
                        }
                        return Velicina(slovo);
                    }
                    throw new FormatException(string.Format(TextZdroje("Equat_err_unexpected"), text.Substring(pos)));
                }

                /// <summary>The quantity of the tree with the mark.</summary>
                Operand Velicina(string znacka)
                {
                    // Searches the devices under the first root node and their quantities. The
                    // first quantity whose full mark or node Mark equals the word, ignoring case,
                    // wins.
                    TreeStructure strom = rovnice.OwnerTreeStructure;
                    if (strom != null && strom.Nodes.Count > 0)
                    {
                        TreeNodeStructure root = strom.Nodes[0];
                        foreach (TreeNodeStructure zar in root.Nodes)
                            foreach (TreeNodeStructure vel in zar.Nodes)
                            {
                                OBJEKTCISLODATA o = vel.Tag as OBJEKTCISLODATA;
                                if (o == null) continue;
                                if (string.Compare(DejCelouZnackuPromennych(o, (MODDEJCELOUZNACKUPROMENNYCH)1, root, false), znacka, StringComparison.OrdinalIgnoreCase) != 0
                                    && string.Compare(vel.Mark ?? string.Empty, znacka, StringComparison.OrdinalIgnoreCase) != 0) continue;
                                // The equation may use only equations computed before it.
                                if (o is ROVNICEDATA && o.Cislo >= rovnice.Cislo && AtributGrupy == -1)
                                    AtributGrupy = o.Typ | o.Cislo << 8;
                                return new Operand { Typ = OPERAND_VELICINA, Hodnota = (uint)(o.Typ + o.Cislo * 256) };
                            }
                    }
                    // Also reached when the equation has no owning tree or the tree is empty.
                    throw new FormatException(string.Format(TextZdroje("Equat_err_unknown"), znacka));
                }
            }
        }
    }
}
