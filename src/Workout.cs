using System.Windows.Forms;

namespace Diet_Buddy
{
    /// <summary>
    /// The Class holding the workout information
    /// </summary>
    public class Workout
    {
        /// <summary>How man weeks are available in this workout</summary>
        private int weeks;
        /// <summary>Definition of exercises for every week</summary>
        private Exercise[] exercises;

        /// <summary>
        /// Constructor for the Workout class, takes the number of weeks as parameter
        /// </summary>
        /// <param name="nr_weeks">Number of weeks in the current workout</param>
        public Workout(int nr_weeks)
        {
            this.weeks = nr_weeks;
            // Weeks are 1-based in every public method, so week n is stored at index n-1; each
            // slot stays null until InitWeek is called for it.
            this.exercises = new Exercise[nr_weeks];
        }

        /// <summary>
        /// Get the number of weeks in the current workout
        /// </summary>
        /// <returns>number of weeks</returns>
        public int GetWeeks()
        {
            return this.weeks;
        }

        /// <summary>
        /// Get the number of exercises available for one week
        /// </summary>
        /// <param name="week_nr">Week to get information from (starting at 1)</param>
        /// <returns>Number of exercises in that week</returns>
        public int GetWeekInfo(int week_nr)
        {
            // Calling any accessor for a week that was not initialised with InitWeek throws,
            // because the slot is still null.
            return exercises[week_nr - 1].exercises;
        }

        /// <summary>
        /// Initialise one week of the workout
        /// </summary>
        /// <param name="week_nr">Week that to be initialised (starting at 1)</param>
        /// <param name="nr_exercises">Number of exercises available for the specified week</param>
        public void InitWeek(int week_nr, int nr_exercises)
        {
            // Re-initialising a week replaces its Exercise and discards all names, numbers,
            // descriptions and GIF paths set before.
            exercises[week_nr - 1] = new Exercise();
            exercises[week_nr - 1].InitExercise(nr_exercises);
        }

        /// <summary>
        /// Get the introduction text for a specific week
        /// </summary>
        /// <param name="week_nr">Week to get from</param>
        /// <returns>Introduction text</returns>
        public string GetIntro(int week_nr)
        {
            return exercises[week_nr - 1].Introduction;
        }

        /// <summary>
        /// Set the introduction text for a specific week
        /// </summary>
        /// <param name="week_nr">Week to set</param>
        /// <param name="intro">Text if the introduction</param>
        public void SetIntro(int week_nr, string intro)
        {
            exercises[week_nr - 1].Introduction = intro;
        }

        /// <summary>
        /// Get the name of an exercise for a specific week
        /// </summary>
        /// <param name="week_nr">Week to get information from (starting from 1)</param>
        /// <param name="exercise_nr">Exercise to get information from (starting from 0!!!</param>
        /// <returns>Name of the exercise</returns>
        public string GetName(int week_nr, int exercise_nr)
        {
            return exercises[week_nr - 1].GetName(exercise_nr);
        }

        /// <summary>
        /// Set the name of an exercise for a specific week
        /// </summary>
        /// <param name="week_nr">Week to set</param>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="name">Name of the exercise</param>
        public void SetName(int week_nr, int exercise_nr, string name)
        {
            exercises[week_nr - 1].SetName(exercise_nr, name);
        }

        /// <summary>
        /// Get the number of the exercises for a specific week
        /// </summary>
        /// <param name="week_nr">Week to get from (starting at 1)</param>
        /// <param name="exercise_nr">Exercise to get from (starting at 0!!!)</param>
        /// <returns>Number (or other description) of repetitions / sets etc.</returns>
        public string GetNumber(int week_nr, int exercise_nr)
        {
            return exercises[week_nr - 1].GetNumber(exercise_nr);
        }

        /// <summary>
        /// Set the number of one exercise for a specific week
        /// </summary>
        /// <param name="week_nr">Week to set (starting at 1)</param>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="num">Number to set (can also be a word like "slowly")</param>
        public void SetNumber(int week_nr, int exercise_nr, string num)
        {
            exercises[week_nr - 1].SetNumber(exercise_nr, num);
        }

        /// <summary>
        /// Get the description for an exercise of a specific week
        /// </summary>
        /// <param name="week_nr">Week to get from (starting at 1)</param>
        /// <param name="exercise_nr">Exercise to get from (starting at 0!!!)</param>
        /// <returns>Description of the exercise</returns>
        public string GetDescr(int week_nr, int exercise_nr)
        {
            return exercises[week_nr - 1].GetDescription(exercise_nr);
        }

        /// <summary>
        /// Set the description for an exercise of a specific week
        /// </summary>
        /// <param name="week_nr">Week to set (starting at 1)</param>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="descr">Description of the exercise</param>
        public void SetDescr(int week_nr, int exercise_nr, string descr)
        {
            exercises[week_nr - 1].SetDescription(exercise_nr, descr);
        }

        /// <summary>
        /// Get the path to the GIF file for an exercise of a specific week
        /// </summary>
        /// <param name="week_nr">Week to get from (starting at 1)</param>
        /// <param name="exercise_nr">Execercise to get from (starting at 0!!!)</param>
        /// <returns>Path to the GIF file</returns>
        public string GetGIFfile(int week_nr, int exercise_nr)
        {
            return exercises[week_nr - 1].GetGIFfile(exercise_nr);
        }

        /// <summary>
        /// Set the path to the GIF file for an exercise of a specific week
        /// </summary>
        /// <param name="week_nr">Week to set (starting at 1)</param>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="path">Path to the GIF file, relative to Application.StartupPath</param>
        public void SetGIFfile(int week_nr, int exercise_nr, string path)
        {
            exercises[week_nr - 1].SetGIFfile(exercise_nr, path);
        }
    }

    /// <summary>
    /// Holds the actual information for exercises and introduction
    /// </summary>
    public class Exercise
    {
        /// <summary>Number of exercises</summary>
        private int nr_exerc;
        /// <summary>Introduction Text</summary>
        private string intro;
        /// <summary>GIF image to use</summary>
        private string[] gif;
        /// <summary>Name of the exercise</summary>
        private string[] name;
        /// <summary>Number / Time etc. of exercises</summary>
        private string[] number;
        /// <summary>Description of the exercise</summary>
        private string[] descr;

        /// <summary>
        /// Initilise the Exercise class; needs the number of exercises in that specific week
        /// </summary>
        /// <param name="nr_exercises">Number of exercises available in this week</param>
        public void InitExercise(int nr_exercises)
        {
            // All four arrays share this length, so every exercise index is valid in each of them
            // or in none.
            this.nr_exerc = nr_exercises;
            descr = new string[nr_exercises];
            name = new string[nr_exercises];
            number = new string[nr_exercises];
            gif = new string[nr_exercises];
        }

        /// <summary>
        /// Get or set the introduction text
        /// </summary>
        public string Introduction
        {
            get { return intro; }
            set { intro = value; }
        }

        /// <summary>
        /// Get the number of exercises available in this week; read only
        /// </summary>
        public int exercises
        {
            get { return nr_exerc;  }
        }

        /// <summary>
        /// Get the path to the GIF file in an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to get from (starting at 0!!!)</param>
        /// <returns>Path to the GIF file</returns>
        public string GetGIFfile(int exercise_nr)
        {
            return gif[exercise_nr];
        }

        /// <summary>
        /// Set the path to the GIF file in an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="path">Path to the GIF file, relative to Application.StartupPath</param>
        public void SetGIFfile(int exercise_nr, string path)
        {
            // The stored path is Application.StartupPath plus the given path with no separator
            // added, so the given path must start with a backslash.
            gif[exercise_nr] = Application.StartupPath + path;
        }

        /// <summary>
        /// Get the name of an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to get from (starting at 0!!!)</param>
        /// <returns>Name of the exercise</returns>
        public string GetName(int exercise_nr)
        {
            return name[exercise_nr];
        }

        /// <summary>
        /// Set the name of an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="nam">Name of the exercise</param>
        public void SetName(int exercise_nr, string nam)
        {
            name[exercise_nr] = nam;
        }

        /// <summary>
        /// Get the number of an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to get from (starting at 0!!!)</param>
        /// <returns>Number (or other description) of repetitions / sets etc.</returns>
        public string GetNumber(int exercise_nr)
        {
            return number[exercise_nr];
        }

        /// <summary>
        /// Set the number of an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="num">Number of repetitions / sets etc.</param>
        public void SetNumber(int exercise_nr, string num)
        {
            number[exercise_nr] = num;
        }

        /// <summary>
        /// Get the description for an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to get from (starting at 0!!!)</param>
        /// <returns>Description of the exercise</returns>
        public string GetDescription(int exercise_nr)
        {
            return descr[exercise_nr];
        }

        /// <summary>
        /// Set the description for an exercise
        /// </summary>
        /// <param name="exercise_nr">Exercise to set (starting at 0!!!)</param>
        /// <param name="desc">Description of the exercise</param>
        public void SetDescription(int exercise_nr, string desc)
        {
            descr[exercise_nr] = desc;
        }
    }  
}
