using System;

namespace Diet_Buddy
{
    
    /// <summary>
    /// Class which holds user - specific data, like name, age, height, gender, etc.
    /// </summary>
    public class User
    {
        private string _Name; // own name
        private int _Height; // body height in cm
        private int _Age; // age
        private bool _Female; // true if female, otherwise male
        /// <summary>
        /// Set from the first dataset rather than from when the user object is created.
        /// </summary>
        private DateTime _CreationDate; // when was the first dataset for this user created
        /// <summary>
        /// Count of measurements stored for this user; kept separately from the length of the Data
        /// array.
        /// </summary>
        private int _numMeasurements;
        
        /// <summary>
        /// Name of the user
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Height of the user in cm
        /// </summary>
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        /// <summary>
        /// Age of the user
        /// </summary>
        public int Age
        {
            get { return _Age; }
            set { _Age = value; }
        }

        /// <summary>
        /// Gender of the user, is true if it's a woman
        /// </summary>
        public bool Female
        {
            get { return _Female; }
            set { _Female = value; }
        }

        /// <summary>
        /// DateTime of the first dataset for this user
        /// </summary>
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        /// <summary>
        /// Number of measurements for this User
        /// </summary>
        public int numMeasurements
        {
            get { return _numMeasurements; }
            set { _numMeasurements = value; }
        }
    }

}
