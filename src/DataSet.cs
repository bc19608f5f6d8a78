using System;

namespace Diet_Buddy
{

    /// <summary>
    /// A small helper class to hold data about a dataset.
    /// Used by Data (Class)
    /// </summary>
    public class DataSet
    {
        /// <summary>Date and time of Measurement</summary>
        private DateTime _date;
        /// <summary>Weight in kg</summary>
        private float _Weight;
        /// <summary>Neck circumference in cm</summary>
        private float _Neck;
        /// <summary>Waist circumference in cm</summary>
        private float _Waist;
        /// <summary>Hip circumference in cm</summary>
        private float _Hips;

        /// <summary>
        /// Date and time of Measurement
        /// </summary>
        public DateTime date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Weight in kg
        /// </summary>
        public float Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        /// <summary>
        /// Neck circumference in cm
        /// </summary>
        public float Neck
        {
            get { return _Neck; }
            set { _Neck = value; }
        }

        /// <summary>
        /// Waist circumference in cm
        /// </summary>
        public float Waist
        {
            get { return _Waist; }
            set { _Waist = value; }
        }

        /// <summary>
        /// Hip circumference in cm
        /// </summary>
        public float Hips
        {
            get { return _Hips; }
            set { _Hips = value; }
        }
    }
}
