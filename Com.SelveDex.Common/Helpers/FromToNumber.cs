/*
 * Holds number ranges with optional lower and upper bounds and parses them from comma-separated
 * text. FromToNumberList.Add(string, out string) reads each piece as a single number, a closed
 * range or a range open at one end. It gathers the pieces it cannot parse into one error text and
 * keeps the valid ones. The list also has merge helpers that widen overlapping ranges and treat a
 * missing bound as open.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Com.SelveDex.Common.Helpers
{
    public class FromToNumber
    {
        private int? _from;
        private int? _to;

        public FromToNumber(int? from, int? to)
        {
            From = from;
            To = to;
        }

        /// <summary>
        /// Keeps only the hour and minute, as minutes since midnight, so 13:45 on any date becomes
        /// 825; a null argument leaves that bound null.
        /// </summary>
        public FromToNumber(DateTime? from, DateTime? to)
        {
            if (from != null)
            {
                From = from.Value.Hour*60 + from.Value.Minute;
            }
            if (to != null)
            {
                To = to.Value.Hour*60 + to.Value.Minute;
            }
        }

        public int? From
        {
            get { return _from; }
            set { _from = value; }
        }

        public int? To
        {
            get { return _to; }
            set { _to = value; }
        }

        public override string ToString()
        {
            return string.Format("From:{0}; To:{1}", From, To);
        }

    }

    public class FromToNumberList : List<FromToNumber>
    {
        public FromToNumberList()
        {
        }

        /// <summary>
        /// Pieces are appended in input order as parsed, without merging. Examples: "5" gives 5-5,
        /// "3-7" gives 3-7, "3-" gives 3 to null and "-7" gives null to 7, while "-" and "1-2-3"
        /// are errors; "-5" therefore reads as an open start, not a negative number. A bad piece
        /// does not stop the others, and when any piece fails the method returns false with the
        /// trimmed list of bad pieces.
        /// </summary>
        public bool Add(string numbers, out string error)
        {
            error = string.Empty;
            if (!string.IsNullOrEmpty(numbers))
            {
                string[] numArray = numbers.Split(',');
                foreach (string num in numArray)
                {
                    if (!string.IsNullOrEmpty(num.Trim()))
                    {
                        bool ok = true;
                        int? from = null;
                        int? to = null;
                        if (num.Contains("-"))
                        {
                            string[] betweenArray = num.Trim().Split('-');
                            if (betweenArray.Length == 2)
                            {
                                bool fromOk = !string.IsNullOrEmpty(betweenArray[0].Trim());
                                bool toOk = !string.IsNullOrEmpty(betweenArray[1].Trim());
                                if (fromOk && toOk)
                                {
                                    // The non-short-circuit & parses both ends even when the first
                                    // fails, so each bad end is reported.
                                    ok = ConvertNumber(betweenArray[0], out from, ref error) & ConvertNumber(betweenArray[1], out to, ref error);
                                }
                                else if (fromOk && !toOk)
                                {
                                    ok = ConvertNumber(betweenArray[0], out from, ref error);
                                }
                                else if (!fromOk && toOk)
                                {
                                    ok = ConvertNumber(betweenArray[1], out to, ref error);
                                }
                                else
                                {
                                    ok = false;
                                    error = error + Environment.NewLine + num.Trim();
                                }
                            }
                            else
                            {
                                ok = false;
                                error = error + Environment.NewLine + num.Trim();
                            }

                        }
                        else
                        {
                            ok = ConvertNumber(num, out from, ref error);
                            to = from;
                        }
                        if (ok)
                        {
                            this.Add(new FromToNumber(from, to));
                        }
                    }
                }
                if (!string.IsNullOrEmpty(error))
                {
                    error = error.Trim();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// int.TryParse with default styles accepts surrounding whitespace, so untrimmed pieces
        /// still parse. On failure the piece is added to error on a new line and number stays null.
        /// </summary>
        public bool ConvertNumber(string s, out int? number, ref string error)
        {
            number = null;
            int result;
            if (!int.TryParse(s, out result))
            {
                error = error + Environment.NewLine + s;
                return false;
            }
            number = result;
            return true;
        }

        private void Group(FromToNumber a, FromToNumber b)
        {
            // A comparison with a null operand is false for C# nullable operators, so a null bound
            // on either side leaves that bound of a unchanged.
            if (b.From < a.From)
            {
                a.From = b.From;
            }
            if (b.To > a.To)
            {
                a.To = b.To;
            }
        }

        private FromToNumber GetInterval(FromToNumber item)
        {
            foreach (FromToNumber listItem in this)
            {
                if (listItem != item)
                {
                    // A null bound makes its comparison false, so an open end counts as reaching
                    // the other range: {3, null} and {10, 12} overlap because neither null < 10
                    // nor 12 < 3 holds.
                    if (!(item.To < listItem.From || listItem.To < item.From))
                    {
                        return listItem;
                    }
                }
            }
            return null;
        }

        private void AddGroupable(FromToNumber item, bool add)
        {
            FromToNumber interval = GetInterval(item);
            if (interval != null)
            {
                Group(interval, item);
                if (!add)
                {
                    this.Remove(item);
                }
                AddGroupable(interval, false);
            }
            else if (add)
            {
                bool inserted = false;
                for (int i = 0; i < this.Count; i++)
                {
                    FromToNumber listItem = this[i];
                    // A null From on either side never compares greater, so those entries are
                    // passed over and an item with a null From goes to the end.
                    if (listItem.From > item.From)
                    {
                        this.Insert(i, item);
                        inserted = true;
                        break;
                    }
                }
                if (!inserted)
                {
                    this.Add(item);
                }
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (FromToNumber item in this)
            {
                if (sb.Length > 0)
                {
                    sb.Append(ResourceStrings3.GetString(-607869057));
                }
                // A null bound appends nothing, so {3, null} prints as 3-.
                sb.Append(item.From).Append('-').Append(item.To);
            }
            return sb.ToString();
        }

    }
}
