/*
 * Evaluates text formulas that can hold real and complex numbers, comma lists, named functions,
 * small determinants and unit conversions, and returns a float, PointF, array, string or null. A
 * Calculated overload refills the shared HashBank with constants and the caller's variables.
 * SingleCalculated then normalises the text with Standardized and replaces the innermost bracket
 * group, again and again, by a "#NNN" key that holds its value. It folds the flat remainder in
 * three passes: powers, then products and quotients, then sums. DataValueObject turns each token
 * into a value and sends "name#key" tokens to CalcFunction. Complex values are PointF with X as
 * the real part and Y as the imaginary part.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// Every Calculated call clears and refills the key table and the key counter, so "#NNN" keys
    /// and variables from one evaluation are gone once the next one starts.
    /// </summary>
    public class csCalculation
    {
        /// <summary>
        /// Counter behind the automatic "#NNN" keys; NewHashBank resets it to 0, so the first value
        /// saved in each evaluation gets "#001".
        /// </summary>
        int SN; //Key Sequence No.
        /// <summary>
        /// Maps names to values: the seeded constants, the caller's variables and every
        /// intermediate result stored under a "#NNN" key. Values may be float, PointF, string[],
        /// string or whatever object a caller put in the Hashtable overload.
        /// </summary>
        Hashtable HashBank;
        /// <summary>
        /// Read only by AnswerFormat; when false, non-integer results are shortened with RoundText.
        /// Calculated(Hashtable) sets it to false at the start of each call.
        /// </summary>
        bool UseFullNumber;
        /// <summary>
        /// Read only in Standardized: when it is true, no "*" is inserted between a digit and a
        /// following letter or bracket, so digit and letter runs stay joined.
        /// </summary>
        bool HexWorking;

        /// <summary>
        /// IsFunctionName checks this list while normalising: letters just before "(" that are not
        /// listed here get a "*", so "x(2)" becomes "x*(2)". CalcFunction returns null for any name
        /// not in the list. GetFunctionName takes the first entry a text starts with, so order
        /// matters: "sinh" comes before "sin".
        /// </summary>
        public string[] FunctionNames = new string[]
        {
            "convert", "select", "matrix", "ascii",
            "med", "layratio", "sort",
            "sqrt", "sdev", "sinh", "cosh", "tanh",
            "asin", "acos", "atan", "sin", "cos", "tan",
            "deg", "rad", "abs", "int", "min", "max", "sum", "avg", "exp", "ln", "log", "csa", "awg", "temp", "hex", "ahex"
        };

        public csCalculation()
        {
            // Seeds the table so that SaveHashBank can be used before the first Calculated call.
            NewHashBank();
        }

        /// <summary>
        /// Save the numeric expression in the hash table. (Preparing for the back data reference)
        /// </summary>
        public string SaveHashBank(object Data, string Key = "")
        {
            // An empty or whitespace-only key asks for an automatic key.
            if (Key.Trim() == "")
            {
                // The counter goes up before use, so keys start at "#001". The "000" format pads
                // to three digits but never cuts, so the thousandth automatic key is "#1000".
                SN++;
                Key = "#" + SN.ToString("000");
            }
            // The indexer adds a new entry or overwrites an old one, so an explicit key replaces
            // any earlier value, including the seeded constants.
            HashBank[Key] = Data;

            // Callers splice the returned key into the formula text; the leading "#" is how
            // SingleCalculated and DataValueObject recognise a stored result.
            return Key;
        }

        /// <summary>
        /// Create a new hash table and initialize its value.
        /// </summary>
        private void NewHashBank()
        {
            // Resetting the counter together with the new table makes key numbering start again at
            // "#001" for each evaluation.
            SN = 0;
            HashBank = new Hashtable();

            // The constants are float approximations. j is the imaginary unit as PointF(0, 1), the
            // same layout CalcPlus and CalcMultuply read: X is the real part and Y the imaginary
            // part.
            float PI = (float)3.14159;
            float ST = (float)2.71828;
            PointF J = new PointF(0, 1);

            // Add is safe here because the table was just created; the loops in Calculated use the
            // indexer for keys that may already exist, such as "PI" or "j".
            HashBank.Add("π", PI);
            HashBank.Add("PI", PI);
            HashBank.Add("e", ST);
            HashBank.Add("j", J);
        }

        /// <summary>
        /// Calculation of expression. (In addition to the additional variable function)
        /// </summary>
        /// <param name="Formula">Expression</param>
        /// <param name="Variables">Pairs of "key = value"</param>
        /// <returns></returns>
        public object Calculated(string Formula, params string[] Variables)
        {
            // Starting from a fresh table means that variables and "#NNN" results from a previous
            // call can't leak into this formula.
            NewHashBank();

            int z = Variables.Length - 1;
            string key;
            object val;
            string[] zSplit;

            for (int i = 0; i <= z; i++)
            {
                // Each entry is split on "=". The key comes from the first piece and the value
                // from the last piece, so "x = 2" gives key "x" with MoMain.Val("2"). An entry
                // without "=" uses its whole text for both.
                zSplit = Variables[i].Split('=');
                key = zSplit[0].Trim();
                // Values pass through MoMain.Val, so this overload only takes numeric variables;
                // use the Hashtable overload for complex or text values.
                val = MoMain.Val(zSplit.Last().Trim());
                // A key that already exists, such as a caller-supplied "PI" or "e", overwrites the
                // seeded constant instead of making Add throw on a duplicate.
                if (HashBank.ContainsKey(key))
                {
                    HashBank[key] = val;
                    continue;
                }
                HashBank.Add(key, val);
            }
            // This overload catches nothing, so exceptions from parsing or evaluation reach the
            // caller. A null or "" result means the formula could not be evaluated.
            return SingleCalculated(Formula);
        }

        /// <summary>
        /// Calculation of expression. (Using variables declared)
        /// </summary>
        public object Calculated(string Formula, Hashtable VarHash)
        {
            // A fresh table for each call, as in the other overload.
            NewHashBank();

            // The keys are copied into an array first, then read one by one with their values.
            int z = VarHash.Count - 1;
            string[] K = new string[z+1];
            VarHash.Keys.CopyTo(K, 0);

            // Resets the display flag that AnswerFormat reads, so results are rounded for display
            // unless something sets the flag again.
            UseFullNumber = false;
            string key;
            object val;

            for (int i = 0; i <= z; i++)
            {
                key = K[i];
                // Values are stored as given, without parsing, so strings, string arrays and
                // PointF values can be passed in as variables.
                val = VarHash[key];
                if (HashBank.ContainsKey(key))
                {
                    HashBank[key] = val;
                    continue;
                }
                HashBank.Add(key, val);
            }

            // Any exception thrown during evaluation comes back as "", the same value an inner
            // bracket group that fails gives, so callers can't tell the two cases apart.
            try
            {
                return SingleCalculated(Formula);
            }
            catch
            {
                return "";
            }
            
        }

        /// <summary>
        /// Calculation function.
        /// </summary>
        private object SingleCalculated(string Formula)
        {
            // Standardized returns "" for rejected input, such as two adjacent operators or
            // unbalanced brackets.
            Formula = Standardized(Formula);

            object ValA;
            object ValB;
            string HeadKey;
            string TailKey;

            int zA, zB, zC;
            string[] S;
            string Ks;
            string bs;
            string[] rs;
            string iSU;
            int iI, iK, iZ;
            float iX;

            while (true) 
            {
                //Return the head value in the brackets
                zA = Formula.LastIndexOf("(");
                if (zA < 0) break;
                zB = Formula.IndexOf(")", zA);
                if (zB < 0) break;
                // zC spans both brackets, so the Remove call below deletes the whole group,
                // brackets included, and the trims leave only its contents.
                zC = zB - zA + 1;
                Ks = Formula.Substring(zA, zC);
                Ks = Ks.TrimStart('(').TrimEnd(')');
                // A group that is just a stored key, such as "(#002)" left by an earlier pass, is
                // read straight from the table. A group that starts with a key but has operators
                // is evaluated recursively.
                if (Ks.StartsWith("#"))
                {
                    if (Contains(Ks, "+", "-", "*", "/", "^"))
                    {
                        ValA = SingleCalculated(Ks);
                        // A null inner result stops the whole evaluation with "".
                        if (ValA == null) return "";
                    }
                    else ValA = HashBank[Ks];
                }
                else
                {
                    ValA = SingleCalculated(Ks);
                    if (ValA == null) return "";
                }

                // The group is replaced by a new key holding its value, so "2*(3+4)" becomes
                // "2*#001" with #001 = 7. A name in front, as in "sqrt(9)", becomes the token
                // "sqrt#001", which DataValueObject later dispatches as a function call.
                TailKey = SaveHashBank(ValA);
                Formula = Formula.Remove(zA, zC);
                Formula = Formula.Insert(zA, TailKey);
            }
            // A comma list is not evaluated here: DataValueObject returns the raw items as a
            // string[], which becomes a function's argument once it is stored under a key.
            if (Formula.Contains(",")) //multiple data
            {
                ValA = DataValueObject(Formula);
                if (ValA != null) return ValA;
            }

            // With no operator left, the text is a single token: a number, a constant, a key, a
            // "name#key" call or plain text.
            if (!Contains(Formula, "+", "-", "*", "/", "^"))
            {
                ValA = DataValueObject(Formula);
                if (ValA != null) return ValA;
                if (HashBank.Contains(Formula)) return HashBank[Formula];
                return null;
            }
            else
            {
                //Exponentiation operation
                S = Seperated(Formula, "+", "-", "*", "/");
                iZ = S.Length - 1;
                for (int i = 0; i <= iZ; i++)
                {
                    if (S[i].Contains("^"))
                    {
                        // The leading operator is kept aside, so only the power chain is split on
                        // "^". The chain is folded left to right, so "2^3^2" is (2^3)^2 = 64.
                        iSU = HeadCalcCode(S[i]);
                        bs = iSU == "" ? S[i] : S[i].Substring(1);
                        rs = bs.Split('^');
                        iK = rs.Length - 1;
                        ValA = DataValueObject(rs[0]);
                        for (int B = 1; B <= iK; B++)
                        {
                            ValB = DataValueObject(rs[B]);
                            // A complex exponent is not supported and makes the whole result null.
                            if (IsPointF(ValB)) return null;
                            iX = Convert.ToSingle(ValB);
                            // A complex base needs a whole exponent and is raised by repeated
                            // CalcMultuply. A negative exponent first takes the reciprocal: j^-1
                            // becomes 1/j = (0,-1) and is then multiplied in once, giving -j. An
                            // exponent of 0 leaves the starting 1.
                            if (IsPointF(ValA))
                            {
                                if (!IsInteger(iX)) return null;
                                iI = Convert.ToInt32(iX);

                                if (iI < 0)
                                {
                                    ValA = ReciprocalValue(ValA);
                                    iI = Math.Abs(iI);
                                }

                                object ValBase = ValA;
                                ValA = 1f;
                                for (int C = 1; C <= iI; C++) ValA = CalcMultuply(ValA, ValBase); 
                            }
                            else
                            {
                                // A text base, such as an unknown name, ends the evaluation with
                                // "".
                                if (IsString(ValA)) return "";
                                // A real base goes through Math.Pow in double and back to float; a
                                // negative base with a fractional exponent gives NaN.
                                iX = Convert.ToSingle(Math.Pow(Convert.ToDouble(ValA), Convert.ToDouble(iX)));
                                ValA = iX;
                            }
                        }
                        // The piece becomes its operator plus a new key, so "*3^2" turns into
                        // "*#005". The join below puts the formula back together with powers
                        // resolved.
                        S[i] = iSU + SaveHashBank(ValA);
                    }
                }
                Formula = string.Join("", S);

                //Multiplying division operation
                S = Seperated(Formula, "+", "-");
                iZ = S.Length - 1;
                for (int i = 0; i <= iZ; i++)
                {
                    if (S[i].Contains("*") | S[i].Contains("/"))
                    {
                        iSU = HeadCalcCode(S[i]);
                        bs = iSU == "" ? S[i] : S[i].Substring(1);
                        // The chain is split again before * and /. The first factor stands alone
                        // and every later piece starts with its operator.
                        rs = Seperated(bs, "*", "/");
                        iK = rs.Length - 1;
                        ValA = DataValueObject(rs[0]);

                        string cS;
                        for (int B = 1; B <= iK; B++)
                        {
                            cS = rs[B];
                            // Any first character other than "/" is treated as "*"; both branches
                            // strip that one character.
                            switch (rs[B].Substring(0, 1))
                            {
                                case "/":
                                    bs = "/";
                                    cS = cS.Substring(1);
                                    break;
                                default:
                                    bs = "*";
                                    cS = cS.Substring(1);
                                    break;
                            }
                            ValB = DataValueObject(cS);
                            // Division multiplies by the reciprocal, so "6/3*2" runs 6 * (1/3) * 2
                            // ≈ 4 in float. A float divisor of 0 gives infinity, not an exception.
                            if (bs == "/") ValB = ReciprocalValue(ValB);
                            ValA = CalcMultuply(ValA, ValB);
                        }
                        S[i] = iSU + SaveHashBank(ValA);
                    }
                }
                Formula = string.Join("", S);

                //Addition and subtraction operation
                S = Seperated(Formula, "+", "-");
                iZ = S.Length - 1;
                ValA = DataValueObject(S[0]);
                for (int i = 1; i <= iZ; i++)
                {
                    ValB = DataValueObject(S[i]);
                    ValA = CalcPlus(ValA, ValB);
                }

                // The result is a float or PointF, or null when CalcPlus met a value that isn't a
                // number.
                return ValA;
            }
        }

        
        /// <summary>
        /// Convert expression.
        /// </summary>
        private string Standardized(string Formula, bool NotSay = false)
        {
            //Insert omitted multiplication signs 
            int z;
            string Lz;
            string Rz;
            string S;
            // Scientific notation is rewritten only for one digit on each side of an uppercase
            // "E": "1.5E-3" becomes "1.5/10^3", and "2E12" becomes "2*10^12" because the remaining
            // digits stay in place. A lowercase "e" stays the constant. This runs before spaces
            // are removed.
            if (Formula.Contains("E"))
            {
                string Exp;
                for (int i = 0; i <= 9; i++)
                {
                    for (int j = 0; j <= 9; j++)
                    {
                        Exp = i.ToString() + "E+" + j.ToString();
                        Formula = Formula.Replace(Exp, i.ToString() + "*10^" + j.ToString());
                        Exp = i.ToString() + "E-" + j.ToString();
                        Formula = Formula.Replace(Exp, i.ToString() + "/10^" + j.ToString());
                        Exp = i.ToString() + "E" + j.ToString();
                        Formula = Formula.Replace(Exp, i.ToString() + "*10^" + j.ToString());
                    }
                }
            }
            // Spaces are dropped, and everything from the first "[" onward is cut off, so
            // "x+1[mm]" becomes "x+1".
            Formula = Formula.Replace(" ", "");
            if (Formula.Contains("[")) Formula = Formula.Split('[')[0];

            // Each pair is "old new": braces become brackets, the other multiply and divide signs
            // become * and /, ")(" gets an explicit "*", and superscript digits become "^" powers,
            // so "x²" becomes "x^2".
            Formula = Replaced(Formula, "{ (", "} )", "× *", "ㆍ*", "• *", "÷ /", ")( )*(", "² ^2", "³ ^3", "⁴ ^4", "ⁿ ^n");
            // These literal bracket groups are swapped for fixed bracketed values before any
            // division runs.
            Formula = Replaced(Formula, "(1/0) (0)", "(2/0) (-1)", "(3/0) (-2)", "(4/0) (-3)");
            // Suffix signs become factors: "30°" becomes "30*0.0174533" (π/180, so degrees turn
            // into radians), "5%" becomes "5*0.01" and "μ" divides by a million.
            Formula = Replaced(Formula, "° *0.0174533", "% *0.01", "‰ *0.001", "μ /1000000");

            z = 0;
            S = "";
            // The scan stops at the second-last character so every step has a right neighbour Rz.
            // Inserting a "*" lengthens the text, and the extra z++ steps over the inserted sign.
            while (z < Formula.Length - 1)
            {
                Lz = Formula.Substring(z, 1);
                if (z < Formula.Length)
                {
                    Rz = Formula.Substring(z + 1, 1);
                }
                else
                {
                    Rz = "";
                }

                // An operator followed by another operator rejects the whole formula, so "2*-3"
                // returns "" and a negative operand has to be bracketed, as in "2*(-3)".
                if (Lz == "+" | Lz == "-" | Lz == "*" | Lz == "/" | Lz == "^")
                {
                    S = "";
                    if (IsMemberOf(Rz, "+", "-", "*", "/", "^")) return "";
                }
                else if (Lz == "π" | (Lz.CompareTo("0") >= 0 && Lz.CompareTo("9") <= 0) | Lz == "₁" | Lz == "₂" | Lz == "₃" | Lz == "₄")
                {
                    S = "";
                    if (!HexWorking)
                    {
                        if (Rz == "(" || (Convert.ToChar(Rz).CompareTo('A') >= 0 && Convert.ToChar(Rz).CompareTo('Z') <= 0
                            || Convert.ToChar(Rz).CompareTo('a') >= 0 && Convert.ToChar(Rz).CompareTo('z') <= 0
                            || Convert.ToChar(Rz).CompareTo('Α') >= 0 && Convert.ToChar(Rz).CompareTo('Ω') <= 0
                            || Convert.ToChar(Rz).CompareTo('α') >= 0 && Convert.ToChar(Rz).CompareTo('ω') <= 0))
                        {
                            Formula = Formula.Insert(z + 1, "*");
                            z++;
                        }
                    }
                }
                else if (Lz == "j")
                {
                    S = "";
                    if (Rz == "(" || (Convert.ToChar(Rz).CompareTo('A') >= 0 && Convert.ToChar(Rz).CompareTo('Z') <= 0
                        || Convert.ToChar(Rz).CompareTo('a') >= 0 && Convert.ToChar(Rz).CompareTo('z') <= 0
                        || Convert.ToChar(Rz).CompareTo('Α') >= 0 && Convert.ToChar(Rz).CompareTo('Ω') <= 0
                        || Convert.ToChar(Rz).CompareTo('α') >= 0 && Convert.ToChar(Rz).CompareTo('ω') <= 0
                        || Convert.ToChar(Rz).CompareTo('0') >= 0 && Convert.ToChar(Rz).CompareTo('9') <= 0))
                    {
                        Formula = Formula.Insert(z + 1, "*");
                        z++;
                    }
                }
                else if ((Convert.ToChar(Lz).CompareTo('A') >= 0 && Convert.ToChar(Lz).CompareTo('Z') <= 0)
                    || (Convert.ToChar(Lz).CompareTo('a') >= 0 && Convert.ToChar(Lz).CompareTo('z') <= 0))
                {
                    S += Lz;
                    if (Rz == "(")
                    {
                        if (!IsFunctionName(S))
                        {
                            Formula = Formula.Insert(z + 1, "*");
                            z++;
                        }
                        S = "";
                    }
                }
                else if ((Convert.ToChar(Lz).CompareTo('Α') >= 0
                            && Convert.ToChar(Lz).CompareTo('Ω') <= 0)
                            || (Convert.ToChar(Lz).CompareTo('α') >= 0
                            && Convert.ToChar(Lz).CompareTo('ω') <= 0))
                {
                    S = "";
                    if (Rz == "(")
                    {
                        Formula = Formula.Insert(z + 1, "*");
                        z++;
                    }
                }
                else if (Lz == "(" || Lz == ")" || Lz == "," || Lz == "." || Lz == "°" || Lz == "℃" || Lz == "_")
                {
                    // Brackets, commas, decimal points and these signs end a name, so letters
                    // after them start a new S.
                    S = "";
                }

                z++;
            }

            // Counts brackets from left to right. A ")" that comes before its "(", as in ")x(", or
            // unequal totals reject the formula.
            int iLeft = 0;
            int iRight = 0;
            for (int i = 0; i <= Formula.Length - 1; i++)
            {
                switch (Formula.Substring(i, 1))
                {
                    case "(":
                        iLeft++;
                        break;
                    case ")":
                        iRight++;
                        if (iRight > iLeft) return "";
                        break;
                    default:
                        break;
                }
            }
            if (iLeft != iRight) return "";
            return Formula;
        }

        /// <summary>
        /// Convert expression.
        /// </summary>
        private object DataValueObject(string DText)
        {
            // Text that still has a bracket is evaluated fully through the recursive
            // SingleCalculated.
            if (DText.Contains("(")) return SingleCalculated(DText);

            // Comma text becomes a string[] of its items with spaces removed; the items stay
            // unevaluated until a function such as ValueArray reads them.
            if (DText.Contains(","))
            {
                string[] DArr = SpaceFreeArray(DText);
                return DArr;
            }

            // Leading signs are ignored when looking for operators, so "-3" and "+#002" stay
            // single tokens while "-3*x" is evaluated as an expression.
            string DW = DText.TrimStart('+', '-');
            if (Contains(DW, "+", "-", "*", "/", "^")) return SingleCalculated(DText);

            switch (DText)
            {
                case "j":
                case "+j":
                    return new PointF(0, 1);
                case "-j":
                    return new PointF(0, -1);
                default:
                    // A plain number with at most one leading sign is parsed by MoMain.Val.
                    if (IsPureValue(DText))
                    {
                        return MoMain.Val(DText);
                    }
                    else
                    {
                        // The sign is taken off here and a "-" is remembered, so it can be applied
                        // to a stored or function value at the end.
                        DText = DText.TrimStart('+');
                        bool bNegative;
                        if (DText.StartsWith("-"))
                        {
                            DText = DText.Substring(1);
                            bNegative = true;
                        }
                        else bNegative = false;

                        object oValue;
                        string[] arrD;
                        string X; string Y;
                        float fX;


                        // Exact key lookup. A stored value that is null or prints as a plain
                        // number is read again through MoMain.Val, so a text "3" becomes numeric.
                        if (HashBank.Contains(DText))
                        {
                            oValue = HashBank[DText];
                            if (oValue == null || IsPureValue(oValue.ToString())) oValue = MoMain.Val(oValue);
                        }
                        else if (DText.Contains("#"))
                        {
                            arrD = DText.Split('#');
                            X = arrD[0];
                            Y = "#" + arrD[1];
                            if (HashBank.Contains(Y))
                            {
                                oValue = HashBank[Y];
                            }
                            else return null;

                            oValue = CalcFunction(X, oValue);
                        }
                        else if (IsPureValue(DText))
                        {
                            fX = MoMain.Val(DText);
                            oValue = fX;
                        }
                        else if (Contains(DText, "+", "-", "*", "/", "^", "("))
                        {
                            return SingleCalculated(DText);
                        }
                        else
                        {
                            // Any other text comes back as a string, for example a unit name in a
                            // convert list or a select label; arithmetic on it later gives null.
                            return DText;
                        }

                        // NegativeValue handles only PointF, Single and Decimal, so negating
                        // another type gives null.
                        if (bNegative) oValue = NegativeValue(oValue);
                        return oValue;
                    }
            }
        }

        /// <summary>
        /// Addition of numeric values.
        /// </summary>
        private object CalcPlus(object OD1, object OD2)
        {
            // Both operands must be non-null, since GetType is called on them directly. A PointF
            // adds both parts; Single, Decimal, Int32 and Double give only a real part; any other
            // type returns null.
            float A = 0;
            float B = 0;
            float X1 = 0;
            float Y1 = 0;
            float X2 = 0;
            float Y2 = 0;

            switch (OD1.GetType().Name)
            {
                case "PointF":
                    PointF J1 = (PointF)OD1;
                    X1 = Convert.ToSingle(J1.X);
                    Y1 = Convert.ToSingle(J1.Y);
                    break;
                case "Single":
                case "Decimal":
                case "Int32":
                case "Double":
                    X1 = Convert.ToSingle(OD1);
                    break;
                default:
                    return null;
            }

            switch (OD2.GetType().Name)
            {
                case "PointF":
                    PointF J2 = (PointF)OD2;
                    X2 = Convert.ToSingle(J2.X);
                    Y2 = Convert.ToSingle(J2.Y);
                    break;
                case "Single":
                case "Decimal":
                case "Int32":
                case "Double":
                    X2 = Convert.ToSingle(OD2);
                    break;
                default:
                    return null;
            }

            A = X1 + X2;
            B = Y1 + Y2;

            // A zero imaginary sum falls back to float, so (1 + j2) + (3 - j2) returns 4f, not a
            // PointF.
            if (B == 0) return (float)A;
            return new PointF((float)A, (float)B);
        }

        /// <summary>
        /// Multiplication of numeric values.
        /// </summary>
        private object CalcMultuply(object OD1, object OD2)
        {
            // Unlike CalcPlus, this method checks each operand and returns null for null.
            float A = 0;
            float B = 0;
            float X1 = 0;
            float Y1 = 0;
            float X2 = 0;
            float Y2 = 0;

            if (OD1 == null) return null;
            switch (OD1.GetType().Name)
            {
                case "PointF":
                    PointF J1 = (PointF)OD1;
                    X1 = Convert.ToSingle(J1.X);
                    Y1 = Convert.ToSingle(J1.Y);
                    break;
                case "Single":
                case "Decimal":
                case "Int32":
                case "Double":
                    X1 = Convert.ToSingle(OD1);
                    break;
                default:
                    return null;
            }

            if (OD2 == null) return null;
            switch (OD2.GetType().Name)
            {
                case "PointF":
                    PointF J2 = (PointF)OD2;
                    X2 = Convert.ToSingle(J2.X);
                    Y2 = Convert.ToSingle(J2.Y);
                    break;
                case "Single":
                case "Decimal":
                case "Int32":
                case "Double":
                    X2 = Convert.ToSingle(OD2);
                    break;
                default:
                    return null;
            }

            // Complex product (x1 + jy1)(x2 + jy2) = x1x2 - y1y2 + j(x1y2 + x2y1). For j*j this
            // gives A = -1 and B = 0, so the float -1 comes back.
            A = X1 * X2 - Y1 * Y2;
            B = X1 * Y2 + X2 * Y1;

            if (B == 0) return (float)A;
            return new PointF((float)A, (float)B);
        }

        /// <summary>
        /// Function calculation. (Parameter data type String[], PointF, Single)
        /// </summary>
        private object CalcFunction(string FnName, object FnData)
        {
            // The name is lowercased before the membership check, so "SQRT" and "sqrt" behave the
            // same.
            FnName = FnName.ToLower();
            if (!IsMemberOf(FnName, FunctionNames)) return null;

            float fResult = 0;

            /////Data type<String[]>///////////////////////////////
            if (FnData.GetType().Name == "String[]")
            {
                string[] FnZ = FnData as string[];
                int z = FnZ.Length - 1;
                switch (FnName)
                {
                    case "temp":
                        // temp(value, unit) looks only at the unit's first letter: "C" computes
                        // 5/9(T-32), "F" computes 9/5T+32, and anything else adds 273.15. So
                        // temp(212,C) = 100, temp(100,F) = 212 and temp(0,K) = 273.15.
                        float T0 = MoMain.Val(FnZ[0]);
                        string sT = FnZ[1].Substring(0,1);
                        sT = sT.ToUpper();

                        switch (sT)
                        {
                            case "C":
                                fResult = 5F / 9 * (T0 - 32);
                                break;
                            case "F":
                                fResult = 9F / 5 * T0 + 32;
                                break;
                            default:
                                fResult = T0 + 273.15F;
                                break;
                        }
                        return fResult;
                    case "convert":
                        return CalcUnitConvert(FnZ);
                    case "select":
                        // The first item is the selector. A stored variable name gives its value,
                        // a plain number becomes a float, and any other text is matched as written
                        // against the remaining "key_value" items.
                        string K = FnZ[0];
                        FnZ = FirstRemovedArray(FnZ);
                        if (HashBank.Contains(K))
                        {
                            object mD = HashBank[K];
                            return GetArrayItem(mD, FnZ);
                        }
                        if (IsPureValue(K))
                        {
                            fResult = MoMain.Val(K);
                            return GetArrayItem(fResult, FnZ);
                        }
                        return GetArrayItem(K, FnZ);
                    case "matrix":
                        return CalcMatrix(FnZ);

                    default:
                        break;
                }
            }
            //////////////////////////////////////////


            /////Data type<String[]>///////////////////////////////
            if (FnData.GetType().Name == "String[]")
            {
                string[] FnZ = FnData as string[];
                int z = FnZ.Length - 1;
                float[] Q = ValueArray(FnZ);
                if (Q == null)
                {
                    switch (FnName)
                    {
                        case "sort":
                            Array.Sort(FnZ);
                            return FnZ;
                        default:
                            return null;
                    }
                }

                // T1 is the running sum used by sum, avg and sdev.
                float T1 = Q[0];
                for (int i = 1; i <= z; i++) T1 += Q[i];

                switch (FnName)
                {
                    case "sum":
                        fResult = T1;
                        break;
                    case "max":
                        fResult = Q[0];
                        for (int i = 1; i <= z; i++)
                        {
                            if (fResult < Q[i]) fResult = Q[i];
                        }
                        break;
                    case "min":
                        fResult=Q[0];
                        for (int i = 1; i <= z; i++)
                        {
                            if (fResult > Q[i]) fResult = Q[i];
                        }
                        break;
                    // z is the item count minus one, so an odd z means an even count and the two
                    // middle items are averaged: [4,1,3,2] sorts to [1,2,3,4], z = 3, giving
                    // (2+3)/2 = 2.5. For [3,1,2] the result is Q[1] = 2.
                    case "med":
                        Array.Sort(Q);
                        if (IsOddNumber(z))
                        {
                            int k = Convert.ToInt32(z / 2);
                            int l = k + 1;
                            fResult = (Q[k] + Q[l]) / 2;
                        }
                        else
                        {
                            int k = z / 2;
                            fResult = Q[k];
                        }
                        break;
                    case "avg":
                        fResult = T1 /(z + 1);
                        break;
                    // Population standard deviation, dividing by the count: for [2,4] the mean is
                    // 3, the squared deviations sum to 2, and sqrt(2/2) = 1.
                    case "sdev":
                        float T2 = T1 / (z + 1);
                        T1 = 0;
                        for (int i = 0; i <= z; i++)
                        {
                            T1 += Convert.ToSingle(Math.Pow(Q[i] - T2, 2));
                        }
                        fResult = Convert.ToSingle(Math.Sqrt(T1 / (z + 1)));
                        break;
                    case "sort":
                        Array.Sort(Q);
                        return Q;
                    // Two items give a logarithm in the given base: log(8,2) = ln 8 / ln 2 = 3.
                    // Any other count returns null.
                    case "log": //log[number,base]
                        if (z != 1) return null;
                        fResult = Convert.ToSingle(Math.Log(Q[0]) / Math.Log(Q[1]));
                        break;
                    // The larger value is squared minus the smaller squared, times π/4, so item
                    // order doesn't matter: csa(2,4) = π/4 * 12 ≈ 9.42.
                    case "csa": //Cross Section Area of Wire
                        if (z != 1) return null;
                        float fWid = Math.Min(Q[0], Q[1]);
                        float fHei = Math.Max(Q[0], Q[1]);
                        fResult = Convert.ToSingle(Math.PI / 4 * (Math.Pow(fHei, 2) - Math.Pow(fWid, 2)));
                        break;
                    // layratio(a, b) computes sqrt(1 + (π*b/a)^2) and needs exactly two items.
                    case "layratio":
                        if (z != 1) return null;
                        float F1 = Q[0];
                        float F2 = Q[1];
                        fResult = Convert.ToSingle(Math.Sqrt(1 + Math.Pow(Math.PI * F2 / F1, 2)));
                        break;
                    // Names not handled in this block, such as sin given a list, return 0.
                    default:
                        break;
                }
                return fResult;
            }
            ////////////////////////////////////////////


            /////Data type<PointF>///////////////////////////////
            if (FnData.GetType().Name == "PointF")
            {
                // A complex argument supports only abs, which gives the modulus: abs(3+4j) = 5,
                // since "4j" is normalised to "4*j". Other names reach the final type check and
                // return null.
                PointF J = (PointF)FnData;

                switch (FnName)
                {
                    case "abs":
                        float T1 = Convert.ToSingle(Math.Sqrt(Math.Pow(J.X, 2) + Math.Pow(J.Y, 2)));
                        return T1;
                    default:
                        break;
                }
            }
            //////////////////////////////////////////////


            /////Data type<String>///////////////////////////////
            if (FnData.GetType().Name == "String")
            {
                string FnZ = FnData.ToString();
                if (FnZ == "") return null;

                switch (FnName)
                {
                    case "ascii":
                        // ascii gives the character code of the text's first character.
                        char C = FnZ[0];
                        return  Convert.ToInt32(C);


                    case "ahex":
                        FnZ = FnZ.ToUpper();
                        int z = FnZ.Length -1;
                        int k = -1;
                        int T = 0;

                        // ahex reads hex digits from right to left, with k as the power of 16:
                        // "1F" gives 15*1 + 1*16 = 31. Characters outside A to F go through
                        // MoMain.IntVal.
                        for (int i = z; i >= 0; i--)
                        {
                            k++;
                            string X = FnZ.Substring(i, 1);
                            int Y;
                            if (X.CompareTo("A") >= 0 && X.CompareTo("F") <= 0)
                            {
                                Y = Convert.ToInt32(X[0]) - Convert.ToInt32('A') + 10;
                            }
                            else
                            {
                                Y = MoMain.IntVal(X);
                            }
                            T += Y * Convert.ToInt32(Math.Pow(16, k));
                        }
                        return T;
                    default:
                        break;
                }



            }
            //////////////////////////////////////////////


            /////Data type<Single>///////////////////////////////
            if (FnData.GetType().Name != "Single" && FnData.GetType().Name != "Decimal") return null;
            {
                float fFnData = Convert.ToSingle(FnData);

                switch (FnName)
                {
                    case "hex":
                        // Convert.ToInt32 rounds to the nearest integer, the uppercase hex text is
                        // padded to four digits (255 gives "FF", then "00FF"), and longer text
                        // gets one leading zero (4096 gives "01000").
                        string z = Convert.ToInt32(fFnData).ToString("X");
                        switch (z.Length)
                        {
                            case 1:
                                z = "000" + z;
                                break;
                            case 2:
                                z = "00" + z;
                                break;
                            case 3:
                                z = "0" + z;
                                break;
                            default:
                                z = "0" + z;
                                break;
                        }
                        return z;
                    case "int":
                        // Convert.ToInt32 rounds to the nearest integer, with halves going to the
                        // even one, so int(2.5) = 2 and int(2.7) = 3.
                        fResult = Convert.ToInt32(fFnData);
                        break;
                    case "sqrt":
                        // A negative argument gives an imaginary root instead of NaN: sqrt(-4)
                        // returns PointF(0, 2).
                        if (fFnData >= 0)
                        {
                            fResult = Convert.ToSingle(Math.Sqrt(fFnData));
                        }
                        else
                        {
                            fResult = Convert.ToSingle(Math.Sqrt(-fFnData));
                            return new PointF(0, (float)fResult);
                        }
                        break;
                    case "rad":
                        fResult = fFnData * Convert.ToSingle(Math.PI) / 180;
                        break;
                    case "deg":
                        fResult = fFnData * 180 / Convert.ToSingle(Math.PI);
                        break;
                    case "abs":
                        fResult = (float)Math.Abs(fFnData);
                        break;
                    // With one argument, temp uses only the Fahrenheit-to-Celsius formula:
                    // temp(212) = 100.
                    case "temp":
                        fResult = 5F / 9 * (fFnData - 32);
                        break;
                    case "sin":
                        fResult = Convert.ToSingle(Math.Sin(fFnData));
                        break;
                    case "cos":
                        fResult = Convert.ToSingle(Math.Cos(fFnData));
                        break;
                    case "tan":
                        fResult = Convert.ToSingle(Math.Tan(fFnData));
                        break;
                    case "asin":
                        fResult = Convert.ToSingle(Math.Asin(fFnData));
                        break;
                    case "acos":
                        fResult = Convert.ToSingle(Math.Acos(fFnData));
                        break;
                    case "atan":
                        fResult = Convert.ToSingle(Math.Atan(fFnData));
                        break;
                    case "sinh":
                        fResult = Convert.ToSingle(Math.Sinh(fFnData));
                        break;
                    case "cosh":
                        fResult = Convert.ToSingle(Math.Cosh(fFnData));
                        break;
                    case "tanh":
                        fResult = Convert.ToSingle(Math.Tanh(fFnData));
                        break;
                    // One argument gives a base-10 logarithm; the two-item list form above takes
                    // its base from the second item.
                    case "log":
                        fResult = Convert.ToSingle(Math.Log10(fFnData));
                        break;
                    case "ln":
                        fResult = Convert.ToSingle(Math.Log(fFnData));
                        break;
                    case "exp":
                        fResult = Convert.ToSingle(Math.Exp(fFnData));
                        break;
                    case "layratio":
                        fResult = Convert.ToSingle(Math.Sqrt(1 + Math.Pow(Math.PI / fFnData, 2)));
                        break;
                    // One argument is treated as a diameter: π/4 * d², so csa(2) = π.
                    case "csa":
                        fResult = Convert.ToSingle(Math.PI / 4 * Math.Pow(fFnData, 2));
                        break;
                    case "awg":
                        // Accepts whole numbers from -3 up to 35 and computes 0.46 *
                        // 0.890526^(n+3) * 25.4, so n = -3 gives 0.46 * 1 * 25.4 = 11.684. The
                        // 25.4 factor is millimetres per inch.
                        if (fFnData < -3) return null;
                        if (fFnData >= 36) return null;
                        if (!IsInteger(fFnData)) return null;
                        Double iXX = 0.890526;
                        fResult = 0.46F * Convert.ToSingle(Math.Pow(iXX, fFnData + 3)) * 25.4F;
                        break;
                    // Other names that are valid but have no scalar case here return 0.
                    default:
                        break;
                }
                return fResult;
                /////////////////////////////////////////
            }
        }

        /// <summary>
        /// Determinant of a 2×2 or 3×3 matrix given as a row-major list: matrix(1,2,3,4) = 1*4 -
        /// 3*2 = -2. Items are evaluated through DataValueObject, so they may be variables or
        /// complex values.
        /// </summary>
        private object CalcMatrix(string[] Arr)
        {
            int z = Arr.Length - 1;
            // eK is the side length minus one, found from the rounded square root of the item
            // count: 4 items give 1 and 9 items give 2.
            int eK = Convert.ToInt32(Math.Sqrt(z + 1)) - 1;
            if (!IsInteger(eK)) return null;

            object A = 0;
            for (int i = 0; i <= eK; i++)
            {
                // A sums the wrapped diagonal products: each starts at row i, column 0, and steps
                // eK+2, wrapping past the end by z+1. For 3×3 the indices are 0,4,8; 3,7,2; 6,1,5,
                // which is a00a11a22 + a10a21a02 + a20a01a12.
                int k = i * (eK + 1);
                object X = DataValueObject(Arr[k]);
                if (X == null) return null;

                object Y;
                for (int j = 1; j <= eK; j++)
                {
                    k += eK + 2;
                    if (k > z) k = k - z - 1;
                    Y = DataValueObject(Arr[k]);
                    if (Y == null) return null;
                    X = CalcMultuply(X, Y);
                    if (X == null) return null;
                }
                A = CalcPlus(A, X);
                // For 2×2 only the single forward product a00a11 belongs in A.
                if (eK == 1) break;
            }

            object B = 0;
            for (int i = 0; i <= eK; i++)
            {
                int k = i * (eK + 1);
                object X = DataValueObject(Arr[k]);
                if (X == null) return null;

                // B sums the anti-diagonal products with step z-eK+1. For 3×3 the step is 7 and
                // the indices are 0,7,5; 3,1,8; 6,4,2. For 2×2 row 0 is skipped and row 1 gives
                // index 2 then 1, that is a10a01.
                if (!(i == 0 & eK == 1))
                {
                    object Y;
                    for (int j = 1; j <= eK; j++)
                    {
                        k += z - (eK - 1);
                        if (k > z) k = k - z - 1;
                        Y = DataValueObject(Arr[k]);
                        if (Y == null) return null;
                        X = CalcMultuply(X, Y);
                        if (X == null) return null;
                    }
                    B = CalcPlus(B, X);
                }
            }
            // The determinant is A - B, computed by negating B and adding, so complex entries
            // work.
            B = NegativeValue(B);
            return CalcPlus(A, B);
        }

        private float CalcUnitConvert(string[] Arr)
        {
            // convert needs exactly two units and returns how many of the second unit make one of
            // the first. Any other count, or units that no table knows, give 0.
            if (Arr.Length != 2) return 0;

            string a;
            string b;
            float fResult = 0;
            float X = 0;
            float Y = 0;

            a = Arr[0].ToLower();
            b = Arr[1].ToLower();

            // The tables are tried in order, and the first one that knows both units wins. That
            // settles shared names: "m" is metres in the length table but minutes in the time
            // table, so convert(km,m) = 1000 and convert(h,m) = 60. "oz" is a volume in
            // FactorToMeter3 and a mass in FactorToKG, so convert(oz,l) and convert(oz,g) each
            // find their table.
            X = FactorToMeter(a);
            Y = FactorToMeter(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
                return fResult;
            }

            X = FactorToMeter2(a);
            Y = FactorToMeter2(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
                return fResult;
            }

            X = FactorToMeter3(a);
            Y = FactorToMeter3(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
                return fResult;
            }

            X = FactorToKG(a);
            Y = FactorToKG(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
                return fResult;
            }

            X = FactorToTime(a);
            Y = FactorToTime(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
                return fResult;
            }

            X = FactorToForce(a);
            Y = FactorToForce(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
                return fResult;
            }

            X = FactorToSpeed(a);
            Y = FactorToSpeed(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
                return fResult;
            }

            // Compound units that no earlier table knows on both sides are split on "/" by
            // FactorToAny: convert(g/cm3,kg/m3) = 1000 / 1 = 1000.
            X = FactorToAny(a);
            Y = FactorToAny(b);
            if (X != 0 & Y != 0)
            {
                fResult = X / Y;
            }

            return fResult;
        }

        /// <summary>
        /// Conversion of calculation results
        /// </summary>
        private string AnswerFormat(object OData)
        {
            // Turns a result into display text; null gives "".
            if (OData == null) return "";

            string S;
            string X;
            string Y;
            float fFnData;

            switch (OData.GetType().Name)
            {
                // Arrays are joined with ", ".
                case "String[]":
                    string[] arrData = OData as string[];
                    S = String.Join(", ", arrData);
                    break;
                case "Single[]":
                case "Decimal[]":
                    float[] fData = OData as float[];
                    S = String.Join(", ", fData);
                    break;
                case "PointF":
                    PointF J = (PointF)OData;
                    float fX = Convert.ToSingle(J.X);
                    float fY = Convert.ToSingle(J.Y);

                    if (UseFullNumber)
                    {
                        X = fX.ToString();
                        Y = fY.ToString();
                    }
                    else
                    {
                        // When rounding, the imaginary part is printed without its sign, because
                        // the sign is written by the " - j" or " + j" joiner below.
                        X = RoundText(fX);
                        Y = RoundText(Math.Abs(fY));
                    }

                    // A zero real part is left out: (3,-4) prints "3 - j4", (0,2) prints "j2" and
                    // (1,2) prints "1 + j2".
                    if (fX == 0) X = "";
                    if (fY < 0)
                    {
                        S = X + " - j" + Y;
                    }
                    else if (fY > 0)
                    {
                        S = X + (fX == 0 ? "j" : " + j") + Y;
                    }
                    else
                    {
                        // A zero imaginary part prints only the real value.
                        S = fX.ToString();
                    }
                    break;
                case "Single":
                case "Decimal":
                case "Integer":
                case "Double":
                    fFnData = Convert.ToSingle(OData);
                    // Whole values print as they are; other values go through RoundText unless
                    // UseFullNumber is set.
                    if (IsInteger(fFnData)) return fFnData.ToString();
                    if (UseFullNumber)
                    {
                        S = fFnData.ToString();
                    }
                    else
                    {
                        S = RoundText(fFnData);
                    }
                    break;
                default:
                    S = OData.ToString();
                    break;
            }
            S = S.Trim();
            return S;
        }

        private bool Contains(string Tx, params string[] chs)
        {
            foreach (string ch in chs)
            {
                // True when any of the given substrings occurs anywhere in Tx.
                if (Tx.Contains(ch)) return true;
            }
            return false;
        }

        private string FirstChar(string Tx, int Length = 1)
        {
            return Tx.Substring(0, Length);
        }

        /// <summary>
        /// Output data array.
        /// </summary>
        private object GetArrayItem(object Key, string[] Arr)
        {
            // Items have the form "key_value", and an item without "_" is the fallback (the last
            // such item counts). Text selectors need an exact key match. Numeric selectors match
            // every item whose evaluated threshold is at least the selector, and the last match in
            // list order wins: select(15,30_x,20_y,10_z,w) gives y, and select(40,...) gives w.
            int z = Arr.Length - 1;
            string[] K;
            string k;
            string R = "";

            string iS;
            float fX;
            switch (Key.GetType().Name)
            {
                case "String":
                    iS = "";
                    for (int i = 0; i <= z; i++)
                    {
                        K = Arr[i].Split('_');
                        if (K.Length == 1)
                        {
                            R = Arr[i];
                            continue;
                        }

                        k = K[0];
                        if (Key.ToString() == k)
                        {
                            iS = K[1];
                        }
                    }
                    break;
                default:
                    iS = "";
                    for (int i = 0; i <= z; i++)
                    {
                        K = Arr[i].Split('_');
                        if (K.Length == 1)
                        {
                            R = Arr[i];
                            continue;
                        }

                        fX = Convert.ToSingle(DataValueObject(K[0]));
                        if (Convert.ToSingle(Key) <= fX)
                        {
                            iS = K[1];
                        }
                    }
                    break;
            }
            if (iS == "") iS = R;
            // The chosen value is evaluated by DataValueObject, so "2" becomes a float, a variable
            // name gives its value, and unknown words come back as text.
            object D = DataValueObject(iS);
            return D;
        }

        private string GetFunctionName(string DText)
        {
            // Returns the first function name the text starts with, or "" if none matches; the
            // order of FunctionNames decides between names that share a prefix.
            for (int z = FunctionNames.Length - 1, i = 0; i <= z; i++)
            {
                if (DText.StartsWith(FunctionNames[i])) return FunctionNames[i];
            }
            return "";
        }


        /// <summary>
        /// Copies every item but the first; the input needs at least one item, because an empty
        /// array would ask for a length of -1.
        /// </summary>
        private string[] FirstRemovedArray(string[] Arr)
        {
            int z = Arr.Length - 1;
            string[] S = new string[z - 1 + 1];
            for (int i = 1; i <= z; i++) S[i - 1] = Arr[i];
            return S;
        }

        /// <summary>
        /// Metres per unit of length. An unknown unit gives 0, which CalcUnitConvert reads as "not
        /// in this table". The caller lowercases units, so "KM" also matches.
        /// </summary>
        private float FactorToMeter(string Key)
        {
            float fResult = 0;
            switch (Key)
            {
                case "seamile":
                case "해리":
                    fResult = 1852;
                    break;
                case "mile":
                    fResult = 1609;
                    break;
                case "km":
                    fResult = 1000;
                    break;
                case "kft":
                    fResult = (float)304.8;
                    break;
                case "m":
                case "meter":
                    fResult = 1;
                    break;
                case "yd":
                case "yard":
                    fResult = (float)0.9144002;
                    break;
                case "ft":
                case "feet":
                    fResult = (float)0.3048;
                    break;
                case "cm":
                    fResult = (float)0.01;
                    break;
                case "in":
                case "inch":
                    fResult = (float)0.0254;
                    break;
                case "mm":
                    fResult = (float)0.001;
                    break;
                case "mil":
                    fResult = (float)0.0000254;
                    break;
                case "리":
                    fResult = (float)392.727;
                    break;
                case "정":
                    fResult = (float)109.09;
                    break;
                case "칸":
                    fResult = (float)1.8182;
                    break;
                case "자":
                    fResult = (float)0.30303;
                    break;
                default:
                    fResult = 0;
                    break;
            }
            return fResult;
        }

        /// <summary>
        /// Square metres per unit of area. The first group squares a linear factor (km2 gives 1000²
        /// = 1e6, mm2 gives 1e-6). The second group holds direct areas, such as are = 100 and cmil
        /// = π/4 * 0.0254² / 10^6.
        /// </summary>
        private float FactorToMeter2(string Key)
        {
            float fResult = 0;
            switch (Key)
            {
                case "seamile2":
                    fResult = 1852;
                    break;
                case "mile2":
                    fResult = 1609;
                    break;
                case "km2":
                    fResult = 1000;
                    break;
                case "kft2":
                    fResult = (float)304.8;
                    break;
                case "m2":
                case "meter2":
                    fResult = 1;
                    break;
                case "yd2":
                case "yard2":
                    fResult = (float)0.9144002;
                    break;
                case "ft2":
                case "feet2":
                    fResult = (float)0.3048;
                    break;
                case "cm2":
                    fResult = (float)0.01;
                    break;
                case "in2":
                case "inch2":
                    fResult = (float)0.0254;
                    break;
                case "mm2":
                case "sqmm":
                    fResult = (float)0.001;
                    break;
                default:
                    fResult = 0;
                    break;
            }
            if (fResult != 0)
            {
                fResult = Convert.ToSingle((Math.Pow(fResult, 2)));
                return fResult;
            }

            switch (Key)
            {
                case "cmil":
                    fResult = Convert.ToSingle(Math.PI / 4 * Math.Pow(0.0254, 2) / Math.Pow(10, 6));
                    break;
                case "kcmil":
                case "mcm":
                    fResult = Convert.ToSingle(Math.PI / 4 * Math.Pow(0.0254, 2) / Math.Pow(10, 3));
                    break;
                case "a":
                case "are":
                    fResult = 100;
                    break;
                case "ha":
                case "hecta":
                case "hectaare":
                case "헥타":
                    fResult = 10000;
                    break;
                case "ac":
                case "acre":
                    fResult = (float)4046.8564;
                    break;
                case "py":
                case "평":
                    fResult = (float)3.305785;
                    break;
                default:
                    break;
            }
            return fResult;
        }

        /// <summary>
        /// Cubic metres per unit of volume. The first group cubes a linear factor (cm3 gives 0.01³
        /// = 1e-6). The second group holds direct volumes, such as l = 0.001 and cc = 1e-6.
        /// </summary>
        private float FactorToMeter3(string Key)
        {
            float fResult = 0;
            switch (Key)
            {
                case "mile3":
                    fResult = 1609;
                    break;
                case "km3":
                    fResult = 1000;
                    break;
                case "kft3":
                    fResult = (float)304.8;
                    break;
                case "m3":
                case "meter3":
                case "cbm":
                    fResult = 1;
                    break;
                case "yd3":
                case "yard3":
                    fResult = (float)0.9144002;
                    break;
                case "ft3":
                case "feet3":
                    fResult = (float)0.3048;
                    break;
                case "cm3":
                    fResult = (float)0.01;
                    break;
                case "in3":
                case "inch3":
                    fResult = (float)0.0254;
                    break;
                case "mm3":
                case "cbmm":
                    fResult = (float)0.001;
                    break;
                default:
                    fResult = 0;
                    break;
            }
            if (fResult != 0)
            {
                fResult = Convert.ToSingle((Math.Pow(fResult, 3)));
                return fResult;
            }

            switch (Key)
            {
                case "cc":
                    fResult = (float)0.000001;
                    break;
                case "l":
                case "ltr":
                case "litter":
                    fResult = (float)0.001;
                    break;
                case "dl":
                    fResult = (float)0.0001;
                    break;
                case "gal":
                    fResult = (float)0.0037854116;
                    break;
                case "bbl":
                case "barrel":
                    fResult = (float)0.15890001;
                    break;
                case "oz":
                case "ounce":
                    fResult = (float)0.000029573528;
                    break;
                case "홉":
                    fResult = (float)0.00018039001;
                    break;
                case "되":
                    fResult = (float)0.0018039001;
                    break;
                case "말":
                    fResult = (float)0.018039001;
                    break;
                default:
                    break;
            }
            return fResult;
        }

        private float FactorToKG(string Key)
        {
            float fResult = 0;
            // Kilograms per unit of mass. Trailing "f" characters are trimmed first, so
            // force-style names such as "lbf" and "gf" read as "lb" and "g".
            if (Key.EndsWith("f")) Key = Key.TrimEnd('f');

            switch (Key)
            {
                case "g":
                case "gram":
                    fResult = (float)0.001;
                    break;
                case "mg":
                    fResult = (float)0.000001;
                    break;
                case "kg":
                case "kgf":
                    fResult = 1;
                    break;
                case "ton":
                case "mt":
                    fResult = 1000;
                    break;
                case "n":
                case "newton":
                    fResult = (float)0.10197162129779;
                    break;
                case "oz":
                case "ounce":
                    fResult = (float)0.028349523125;
                    break;
                case "lb":
                case "lbs":
                case "pound":
                    fResult = (float)0.4535923;
                    break;
                case "돈":
                    fResult = (float)0.0037500001;
                    break;
                case "냥":
                    fResult = (float)0.03749999870102005;
                    break;
                case "근":
                    fResult = (float)0.5999999;
                    break;
                case "관":
                    fResult = (float)3.749995173751928;
                    break;
                default:
                    break;
            }
            return fResult;
        }

        private float FactorToForce(string Key)
        {
            float fResult = 0;
            // The common unit is kgf per cm², since "kg/cm2" gives 1. Names without "/" are
            // pressure units. With "/" the first part is a force and the second an area, and parts
            // beyond the second are ignored: kg/mm2 gives 100, and n/m2 gives 0.10197/10000,
            // matching pa so that convert(n/m2,pa) = 1.
            string[] KS = Key.Split('/');
            Key = KS[0];

            int A;
            A = KS.Length;

            switch (A)
            {
                case 1:
                    switch (Key)
                    {
                        case "pa":
                            fResult = (float)0.000010197162129779;
                            break;
                        case "hpa":
                            fResult = (float)0.0010197162129779;
                            break;
                        case "mpa":
                            fResult = (float)10.19711;
                            break;
                        case "atm":
                            fResult = (float)1.0332275957049;
                            break;
                        case "psi":
                            fResult = (float)0.070306706201668;
                            break;
                        case "mmhg":
                            fResult = (float)0.0013595098273758;
                            break;
                        case "inhg":
                        case "inchhg":
                            fResult = (float)0.03453155;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    switch (Key)
                    {
                        case "kg":
                        case "kgf":
                            fResult = 1;
                            break;
                        case "dyne":
                            fResult = (float)0.0000010197162129779;
                            break;
                        case "n":
                            fResult = (float)0.10197162129779;
                            break;
                        case "lb":
                        case "lbs":
                        case "pound":
                            fResult = (float)0.4535923;
                            break;
                        default:
                            break;
                    }

                    // Rescales from per cm² to the given area: 1 cm² is 100 mm², so per mm² is 100
                    // times larger, and per m² is 10000 times smaller.
                    switch (KS[1])
                    {
                        case "mm2":
                            fResult *=100;
                            break;
                        case "cm2":
                            fResult = fResult ;
                            break;
                        case "m2":
                            fResult /= 10000;
                            break;
                        case "ft2":
                            fResult /= Convert.ToSingle(Math.Pow(30.48, 2));
                            break;
                        case "yd2":
                            fResult /= Convert.ToSingle(Math.Pow(91.44, 2));
                            break;
                        case "in2":
                        case "inch2":
                            fResult /= Convert.ToSingle(Math.Pow(2.54, 2));
                            break;
                        default:
                            break;
                    }
                    break;
            }
            return fResult;
        }

        private float FactorToSpeed(string Key)
        {
            float fResult = 0;
            // Metres per second. Single names such as knot or mach are looked up directly. A "/"
            // form divides a length by a time: km/h gives 1000/3600 ≈ 0.2778, so convert(km/h,m/s)
            // ≈ 0.2778. FactorToForce, tried earlier, returns 0 for these units.
            string[] KS = Key.Split('/');
            Key = KS[0];

            int A;
            A = KS.Length;

            switch (A)
            {
                case 1:
                    switch (Key)
                    {
                        case "mach":
                        case "마하":
                            fResult = (float)340.0204;
                            break;
                        case "kn":
                        case "knot":
                        case "노트":
                            fResult=(float)0.5144446;
                            break;
                        case "mpm":
                            fResult = (float)0.016666667;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    switch (Key)
                    {
                        case "seamile":
                            fResult = 1852;
                            break;
                        case "mile":
                            fResult = 1609;
                            break;
                        case "km":
                            fResult = 1000;
                            break;
                        case "kft":
                            fResult = (float)304.8;
                            break;
                        case "m":
                        case "meter":
                            fResult = 1;
                            break;
                        case "yd":
                        case "yard":
                            fResult = (float)0.9144002;
                            break;
                        case "ft":
                        case "feet":
                            fResult = (float)0.3048;
                            break;
                        case "cm":
                            fResult = (float)0.01;
                            break;
                        case "in":
                        case "inch":
                            fResult = (float)0.0254;
                            break;
                        case "mm":
                            fResult = (float)0.001;
                            break;
                        default:
                            break;
                    }
                    // Divides by the time unit in seconds: 60 for minutes, 3600 for hours and
                    // 86400 for days; an unknown time unit leaves the length factor unchanged.
                    switch (KS[1])
                    {
                        case "s":
                        case "sec":
                            fResult = fResult;
                            break;
                        case "m":
                        case "min":
                            fResult /= 60;
                            break;
                        case "h":
                        case "hr":
                        case "hour":
                            fResult /= 3600;
                            break;
                        case "d":
                        case "day":
                            fResult = fResult / (float)3600 / 24;
                            break;
                        default:
                            break;
                    }


                    break;


            }
            return fResult;
        }

        private float FactorToTime(string Key)
        {
            float fResult = 0;
            // Seconds per unit of time. A month is counted as 30 days (2592000 = 30 * 86400) and a
            // year as 360 days (31104000 = 360 * 86400).
            switch (Key)
            {
                case "s":
                case "sec":
                case "초":
                    fResult = 1;
                    break;
                case "m":
                case "min":
                case "분":
                    fResult = 60;
                    break;
                case "h":
                case "hr":
                case "hour":
                case "시":
                    fResult = 3600;
                    break;
                case "d":
                case "day":
                case "일":
                    fResult = 86400;
                    break;
                case "wk":
                case "week":
                case "주":
                    fResult = 604800;
                    break;
                case "mon":
                case "mth":
                case "month":
                case "월":
                    fResult = (float)2592000;
                    break;
                case "year":
                case "yr":
                case "년":
                    fResult = (float)31104000;
                    break;
                default:
                    break;
            }
            return fResult;
        }

        private float FactorToAny(string Key)
        {
            // The first piece is the numerator and each later piece divides it. Each piece is
            // looked up in the length, area, volume, mass and time tables in that order, so
            // "g/cm3" gives 0.001 / 1e-6 = 1000. The method returns 0 as soon as the running value
            // is 0, as with an unknown first unit.
            string[] KS = Key.Split('/');
            int k = KS.Length - 1;

            float A = 0;
            float X;
            for (int i = 0; i <= k; i++)
            {
                X = FactorToMeter(KS[i]);
                if (X == 0) X = FactorToMeter2(KS[i]);
                if (X == 0) X = FactorToMeter3(KS[i]);
                if (X == 0) X = FactorToKG(KS[i]);
                if (X == 0) X = FactorToTime(KS[i]);

                if (i == 0)
                {
                    A = X;
                    continue;
                }
                A /= X;
                if (A == 0) return A;
            }
            return A;
        }


        /// <summary>
        /// Leading operator sign.
        /// </summary>
        private string HeadCalcCode(string Dtext)
        {
            // Returns the piece's leading operator character, or "" if there is none, so callers
            // can strip it and put it back in front of the new key.
            string S = "";
            if (StartWith(Dtext, "+", "-", "*", "/", "^")) S = Dtext.Substring(0, 1);
            return S;
        }

        /// <summary>
        /// True for text that starts with "j", or that has "+j" or "-j" and none of the multiply,
        /// divide or power signs.
        /// </summary>
        private bool IsComplexSimple(string Tx)
        {
            Tx = Tx.Replace(" ", "");
            if (Tx.StartsWith("j")) return true;

            if (Tx.Contains("+j") | Tx.Contains("-j"))
            {
                if (Contains(Tx, "*", "/", "^", "•", "×", "÷", "²", "³", "⁴", "ⁿ")) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rejects empty keys, keys starting with π, j or μ, a lone "E", and keys whose first
        /// character is not a Latin or Greek letter.
        /// </summary>
        private bool IsEffectiveKey(string Key)
        {
            if (Key == "") return false;
            int z = Key.Length - 1;

            bool bNum = true;
            bool bChar = true;
            bool bSub = true;
            bool bFirst = true;

            if (Key.Substring(0, 1) == "π" | Key.Substring(0, 1) == "j" | Key.Substring(0, 1) == "μ")
            {
                return false;
            }
            if (Key.Substring(0, 1) == "E")
            {
                bChar = true;
                if (Key.Length == 1) return false;
            }
            else if ((Key.Substring(0, 1).CompareTo("a") >= 0 && Key.Substring(0, 1).CompareTo("z") <= 0)
                || (Key.Substring(0, 1).CompareTo("α") >= 0 && Key.Substring(0, 1).CompareTo("ω") <= 0))
            {
                bFirst = true;
            }
            else if ((Key.Substring(0, 1).CompareTo("A") >= 0 && Key.Substring(0, 1).CompareTo("Z") <= 0)
                || (Key.Substring(0, 1).CompareTo("Α") >= 0 && Key.Substring(0, 1).CompareTo("Ω") <= 0))
            {
                bFirst = false;
            }
            else
            {
                return false;
            }

            for (int i = 1; i <= z; i++)
            {
                if (Key.Substring(i, 1).CompareTo("0") >= 0 && Key.Substring(i, 1).CompareTo("9") <= 0)
                {
                    bNum = true;
                    if (bChar) return false;
                    if (bSub) return false;
                }
                else if (Key.Substring(i, 1) == "₁" | Key.Substring(i, 1) == "₂" | Key.Substring(i, 1) == "₃" | Key.Substring(i, 1) == "₄")
                {
                    bSub = true;
                    if (bNum) return false;
                }
                else if ((Key.Substring(i, 1).CompareTo("a") >= 0 && Key.Substring(i, 1).CompareTo("z") <= 0)
                    || (Key.Substring(i, 1).CompareTo("α") >= 0 && Key.Substring(i, 1).CompareTo("ω") <= 0))
                {
                    bChar = false;
                    bFirst = true;
                    if (bNum | bSub) return false;
                    break;
                }
                else if ((Key.Substring(i, 1).CompareTo("A") >= 0 && Key.Substring(i, 1).CompareTo("Z") <= 0)
                    || (Key.Substring(i, 1).CompareTo("Α") >= 0 && Key.Substring(i, 1).CompareTo("Ω") <= 0))
                {
                    if (bChar) return false;
                    if (bFirst) return false;
                    if (bNum | bSub) return false;
                    break;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private bool IsFormula(string Tx)
        {
            // True when the text has any arithmetic operator or bracket.
            if (Contains(Tx, "+", "-", "*", "/", "^", "(", ")")) return true;
            return false;
        }

        private bool IsFunctionName(string Tx)
        {
            // Case-insensitive membership test in FunctionNames, used by Standardized to decide
            // whether a name before "(" needs a "*".
            Tx = Tx.ToLower();
            if (FunctionNames.Contains(Tx)) return true;
            return false ;
        }

        private bool IsFunctionUsingArray(string Tx)
        {
            // True for text that starts with one of the listed list-taking function calls and ends
            // with ")".
            Tx = Tx.ToLower();
            if (StartWith(Tx, "matrix(","select(", "max(", "min(", "avg(", "sdev(","sum(", "csa("))
            {
                if (Tx.EndsWith(")")) return true;
            }
            return false;
        }

        private bool IsInteger(float Vs)
        {
            // Values above 10^7 count as not whole. Otherwise Convert.ToInt32 rounds and the
            // result is compared, so 3 gives true and 2.5 gives false (it rounds to 2).
            if (Vs > Convert.ToSingle(Math.Pow(10, 7))) return false;
            int X = Convert.ToInt32(Vs);
            if (X == Vs) return true;
            return false;
        }

        private bool IsMemberOf(string Tx, params string[] chs)
        {
            foreach (string ch in chs)
            {
                if (ch == Tx) return true;
            }
            return false;
        }

        private bool IsOddNumber(int N)
        {
            // N/2 is compared with its rounded value: 4 gives 2 = 2 (even, false) and 3 gives 1.5
            // vs 2 (odd, true).
            if (N / 2d == Convert.ToInt32(N / 2d)) return false;
            return true;
        }

        private bool IsPureValue(string Tx)
        {
            // Accepts digits with an optional leading sign and at most one ".", which must follow
            // a digit. A later sign is allowed only after the exponent letter tested below, which
            // itself must follow a digit. So "-1.5" passes, while "1.2.3", ".5" and "x1" fail.
            int z = Tx.Length - 1;
            bool q = false;
            bool x = false;
            bool e = false;

            for (int i = 0; i <= z; i++)
            {
                if (Tx.Substring(i, 1).CompareTo("0") >= 0 && Tx.Substring(i, 1).CompareTo("9") <= 0)
                {
                    q = true;
                }
                else if (Tx.Substring(i, 1) == "+" || Tx.Substring(i, 1) == "-")
                {
                    if (i > 0)
                    {
                        if (!e) return false;
                    }
                }
                else if (Tx.Substring(i, 1) == "Ε")
                {
                    if (!q) return false;
                    e = true;
                }
                else if (Tx.Substring(i, 1) == ".")
                {
                    if (x) return false;
                    if (!q) return false;
                    x = true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private bool IsPointF(object OData)
        {
            // These helpers compare the runtime type name, so the argument must be non-null.
            if (OData.GetType().Name == "PointF") return true;
            return false;
        }

        private bool IsString(object OBZ)
        {
            if (OBZ.GetType().Name == "String") return true;
            return false;
        }

        private bool IsStringArray(object OBZ)
        {
            if (OBZ.GetType().Name == "String[]") return true;
            return false;
        }

        private string LastChar(string Tx, int Length = 1)
        {
            // Returns the last Length characters; Length must not exceed the text length.
            return Tx.Substring(Tx.Length - Length, Length);
        }

        private object NegativeValue(object OData)
        {
            // Negates PointF, Single and Decimal; null and any other type, Int32 included, give
            // null.
            if (OData == null) return null;

            switch (OData.GetType().Name)
            {
                case "PointF":
                    PointF J = (PointF)OData;
                    return new PointF(-J.X, -J.Y);
                case "Single":
                case "Decimal":
                    float X = Convert.ToSingle(OData);
                    return -X;
                default:
                    break;
            }
            return null;
        }

        private object ReciprocalValue(object OData)
        {
            // For complex values, 1/(x + jy) = (x - jy)/(x² + y²): (3,4) gives (0.12, -0.16). For
            // floats 1/A, and 0 gives infinity. Other types give null.
            if (OData == null) return null;

            switch (OData.GetType().Name)
            {
                case "PointF":
                    PointF J = (PointF)OData;
                    float X = (float)J.X;
                    float Y = (float)J.Y;
                    float R = Convert.ToSingle(Math.Pow(X, 2) + Math.Pow(Y, 2));
                    X /= R;
                    Y = -Y / R;
                    return new PointF((float)X, (float)Y);
                case "Single":
                case "Decimal":
                    float A = Convert.ToSingle(OData);
                    A = 1 / A;
                    return A;
                default:
                    break;
            }
            return null;
        }

        private string Replaced(string Tx, params string[] Pairs)
        {
            string[] S;
            foreach (string W in Pairs)
            {
                // Each pair is "old new", split on one space; pairs that don't split into exactly
                // two parts are skipped. Pairs apply in order, so a later pair sees the output of
                // earlier ones.
                S = W.Split(' ');
                if (S.Length == 2) Tx = Tx.Replace(S[0], S[1]);
            }
            return Tx;
        }

        private string RoundText(float VData)
        {
            // Whole values print unchanged; others are shortened around their order of magnitude,
            // the rounded log10.
            if (IsInteger(VData))
            {
                return VData.ToString();
            }

            bool bMinus = VData < 0 ? true : false;
            VData = Math.Abs(VData);

            // For orders of magnitude above 3 or below -3 the value is rounded to a multiple of
            // 10^(order-3): 123456.7 has order 5, so it is rounded to hundreds, giving 123500.
            // Otherwise 3-order decimals are shown: 3.14159 (order 0) gives "3.142".
            int iDigit = Convert.ToInt32(Math.Log10(VData));
            float TData = Convert.ToSingle(Math.Pow(10, iDigit - 3));

            string S;
            if (iDigit > 3 | iDigit < -3)
            {
                VData = (float)(Math.Round(VData / TData)) * TData;
                S = VData.ToString();
            }
            else
            {
                S = VData.ToString("0." + "".PadRight(3 - iDigit, '0'));
            }

            if (bMinus) S = "-" + S;
            // Below order 0, trailing zeros and a bare point are trimmed: 0.05 has order -1,
            // prints as "0.0500", and becomes "0.05".
            if (iDigit < 0)
            {
                S = S.TrimEnd('0');
                S = S.TrimEnd('.');
            }

            return S;
        }

        private float RoundValue(float VData)
        {
            bool bMinus = VData < 0 ? true : false;
            VData = Math.Abs(VData);

            // Like RoundText but returns a float: orders of magnitude above 2 are rounded to a
            // multiple of 10^(order-3), so 12345.6 gives 12350; otherwise 2-order decimals are
            // kept, so 3.14159 gives 3.14.
            int iDigit = Convert.ToInt32(Math.Log10(VData));
            float TData = Convert.ToSingle(Math.Pow(10, iDigit - 3));

            string S;
            if (iDigit > 2)
            {
                VData = (float)(Math.Round(VData / TData)) * TData;
                S = VData.ToString();
            }
            else
            {
                S = VData.ToString("0." + "".PadRight(2 - iDigit, '0'));
            }

            if (bMinus) S = "-" + S;

            return MoMain.Val(S);
        }

        private string[] Seperated(string Tx, params string[] Seps)
        {
            string sLead = "";
            foreach (string S in Seps)
            {
                // A leading operator is removed before the split and put back on the first piece
                // afterwards, so "-2+3" gives "-2", "+3" and not an empty first piece. TrimStart
                // removes repeated leading copies too, but Standardized already rejects adjacent
                // operators.
                if (Tx.StartsWith(S))
                {
                    sLead = S;
                    Tx = Tx.TrimStart(S.ToCharArray()[0]);
                }
                // Every separator gets a "|" in front of it, so the split keeps each operator at
                // the start of the piece that follows it.
                Tx = Tx.Replace(S, "|" + S);
            }
            string[] Seped = Tx.Split('|');
            if (sLead != "")  Seped[0] = sLead + Seped[0];

            return Seped;
        }


        private string[] SpaceFreeArray(string DText, char Splitter = ',')
        {
            // Splits on the separator and removes every space inside each item, not only at the
            // ends.
            string[] Arr = DText.Split(Splitter);
            for (int i = 0; i < Arr.Length; i++)
            {
                Arr[i] = Arr[i].Replace(" ", "");
            }
            return Arr;
        }

        private bool StartWith(string Tx, params string[] chs)
        {
            foreach (string ch in chs)
            {
                // True when the text starts with any of the given prefixes.
                if (Tx.StartsWith(ch)) return true;
            }
            return false;
        }


        /// <summary>
        /// Data value object type converted to string array.
        /// </summary>
        private string[] TrimmedArray(string Tx, char Splitter = ',')
        {
            // Splits on the separator and trims only the ends of each item.
            string[] Arr = Tx.Split(Splitter);
            int z = Arr.Length - 1;
            for (int i = 0; i <= z; i++) Arr[i] = Arr[i].Trim();
            return Arr;
        }

        /// <summary>
        /// Conversing data array.
        /// </summary>
        private float[] ValueArray(string[] Arr)
        {
            // Each item goes through DataValueObject, so items may be numbers, variables or
            // expressions. Any item that doesn't come back as Single or Decimal makes the whole
            // result null, which CalcFunction reads as "not a numeric list".
            int z = Arr.Length - 1;
            float[] ValArr = new float[z + 1];

            object ValObject;
            for (int i = 0; i <= z; i++)
            {
                ValObject = DataValueObject(Arr[i]);
                if (ValObject.GetType().Name != "Single" && ValObject.GetType().Name != "Decimal") return null;
                ValArr[i] = Convert.ToSingle(ValObject);
            }
            return ValArr;
        }

    }
}
