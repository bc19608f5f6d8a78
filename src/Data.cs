using System;
using System.Windows.Forms;

namespace Diet_Buddy
{

    /// <summary>
    /// Class for working with data : adding or removing entries
    /// </summary>
    public class Data
    {
        /// <summary>Which week are we currently working on? Important for Workout and DietPlan</summary>
        private int currentweek;
        /// <summary>Start date of the current week</summary>
        private DateTime weekstartdate;
        /// <summary>Array holding all the data</summary>
        private Array _daten = Array.CreateInstance(typeof(DataSet), 0);

        /// <summary>
        /// Which week are we currently working on? Important for Workout and DietPlan
        /// </summary>
        public int CurrentWeek
        {
            get { return currentweek; }
            set { currentweek = value; }
        }

        /// <summary>
        /// Start date of the current week
        /// </summary>
        public DateTime WeekStartDate
        {
            get { return weekstartdate; }
            set { weekstartdate = value; }
        }

        /// <summary>
        /// Returns how many DatSets there are available for the current user
        /// </summary>
        /// <returns>Number of DataSets</returns>
        public int GetLength()
        {
            return _daten.Length;
        }

        /// <summary>
        /// Increaes length of _daten by one.
        /// </summary>
        private void AddItem()
        {
            // Each call allocates a new array one element longer and copies the old entries, so
            // adding n items costs n copies in total.
            int length = _daten.Length;
            Array tmp = _daten;
            _daten = Array.CreateInstance(typeof(DataSet), length + 1);
            // Array.Copy with a length of 0 is legal, but the check skips the copy for an empty
            // array.
            if (length > 0)
            {
                Array.Copy(tmp, _daten, length);
            }
        }

        /// <summary>
        /// Deletes one Item (DataSet) of the Array
        /// </summary>
        /// <param name="index">Index of what to delete (0 = first, etc.)</param>
        public void DeleteItem(int index)
        {
            int length = _daten.Length;
            // A single element is removed by replacing the array with an empty one, whatever index
            // was passed.
            if (length == 1)
            {
                _daten = Array.CreateInstance(typeof(DataSet), 0);
                return;
            }
            Array tmp = _daten;
            _daten = Array.CreateInstance(typeof(DataSet), length - 1);
            if (index != 0) // part before deleted item
            {
                // Copies entries 0..index-1 unchanged; e.g. length 5, index 2 copies two entries.
                Array.Copy(tmp, 0, _daten, 0, index);
            }
            if (index != length - 1) // part after deleted item
            {
                // Shifts the tail one place left; with length 5 and index 2 this copies entries 3
                // and 4 into slots 2 and 3.
                Array.Copy(tmp, index + 1, _daten, index, length - index - 1);
            }
        }

        /// <summary>
        /// Adds a new DataSet to the end of the data - array
        /// </summary>
        /// <param name="d">The new DataSet to be added</param>
        public void AddDataSet(DataSet d)
        {
            // The new slot is always the last one, so entries keep insertion order;
            // DiagrammIndizes relies on them being sorted by date.
            AddItem();
            _daten.SetValue(d, _daten.Length - 1);
        }
        
        /// <summary>
        /// Returns a specific DataSet
        /// </summary>
        /// <param name="index">Index of the wanted element; if it does not exist, null is returned</param>
        /// <returns>A DataSet or null</returns>
        public DataSet GetData(int index)
        {
            // Only the upper bound is checked; any index at or above the length returns null.
            if (_daten.Length > index)
                return (DataSet)_daten.GetValue(index);
            else
                return null;
        }

        /// <summary>
        /// Fill the Array with a custom Dataset. Please sort yourself
        /// </summary>
        /// <param name="d">A DataSet to be inserted</param>
        /// <param name="index">The index where the DataSet should be stored</param>
        public void SetData(DataSet d, int index)
        {
            // An index at or above the length is silently ignored rather than growing the array.
            if (_daten.Length > index)
                _daten.SetValue(d, index);
        }

        /// <summary>
        /// Returns the entire Array, containing DataSets
        /// </summary>
        /// <returns>Array of DataSets</returns>
        public Array GetArray()
        {
            return _daten;
        }

        /// <summary>
        /// Returns the indizes for the diagrams.
        /// Uses maxEintraege to limit the total number of elements.
        /// </summary>
        /// <param name="maxEintraege">Maximum number of values in the resulting array</param>
        /// <returns>Array of indizes of the most important values in _daten</returns>
        public int[] DiagrammIndizes(int maxEintraege)
        {
            // Callers must handle a null result when no measurements exist.
            if (_daten.Length == 0)
                return null;

            const double TAGE = 180; // work with the last TAGE days
            int d = 0, // index of the first element in daten that will be considered
                l = _daten.Length - 1; // index of the last element in daten that will be considered
            TimeSpan span = ((DataSet)_daten.GetValue(l)).date - ((DataSet)_daten.GetValue(d)).date;

            // Drops older entries from the front until the first and last entry lie at most 180
            // days apart; this assumes _daten is sorted by date.
            while (span.TotalDays > TAGE) // work only with values of the last 6 months
            {
                d++;
                span = ((DataSet)_daten.GetValue(l)).date - ((DataSet)_daten.GetValue(d)).date;
            }
            span = ((DataSet)_daten.GetValue(l)).date - ((DataSet)_daten.GetValue(d)).date;
            // Number of entries inside the 180-day window, counting both ends.
            int size_d = l - d + 1;
            int[] indizes;
            if (size_d > maxEintraege)
            {
                indizes = new int[1];
                indizes[0] = d;
                int[] tmp;
                // Minimum gap between chosen points; e.g. a 180-day span with maxEintraege 6 gives
                // 30 days.
                double MonateSec = span.TotalSeconds / maxEintraege; // the shortest period of time that two values can be apart
                TimeSpan tmp_span;
                // The first and last entries are always kept; inner entries are taken only when at
                // least the minimum gap has passed since the last chosen one.
                for (int tmp_index = d + 1; tmp_index < l; tmp_index++)
                {
                    tmp_span = ((DataSet)_daten.GetValue(tmp_index)).date - ((DataSet)_daten.GetValue(indizes[indizes.Length - 1])).date;
                    if (tmp_span.TotalSeconds >= MonateSec)
                    {
                        tmp = new int[indizes.Length];
                        indizes.CopyTo(tmp, 0);
                        indizes = new int[tmp.Length + 1];
                        tmp.CopyTo(indizes, 0);
                        indizes[indizes.Length - 1] = tmp_index;
                    }
                }
                // The last entry is appended after the loop even if it lies closer than the gap to
                // the previous chosen point, so the result can hold one entry more than the gap
                // alone would give.
                tmp = new int[indizes.Length];
                indizes.CopyTo(tmp, 0);
                indizes = new int[tmp.Length + 1];
                tmp.CopyTo(indizes, 0);
                indizes[indizes.Length - 1] = l;
            }
            else
            {
                // When the window already fits into maxEintraege, every index from d to l is
                // returned in order.
                indizes = new int[size_d]; // use all values that are newer than TAGE
                for (int i = d; i < l + 1; i++)
                {
                    indizes[i - d] = i;
                }
            }
            return indizes;
        }
    }
}
