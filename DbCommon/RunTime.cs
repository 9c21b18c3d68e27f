/*
 * Measures elapsed wall-clock time for jobs. A RunTime starts its clock from DateTime.Now when it
 * is constructed and freezes the span when EndJob is called; until then its string form reports
 * the time elapsed so far. RunTimeCollection keeps such timers in insertion order, treats the last
 * one as the running job that EndJob stops, and sums the recorded spans of all entries.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DbCommon
{
    public class RunTime
    {
        /// <summary>
        /// Set once at construction; every later measurement is taken against it.
        /// </summary>
        public DateTime StartDatetime;
        /// <summary>
        /// Stays at zero (the default TimeSpan) until EndJob runs; ToString reads zero ticks as a
        /// job that has not ended yet.
        /// </summary>
        public TimeSpan RunningTimeSpan;

        #region Public Methods
        public RunTime()
        {
            StartDatetime = DateTime.Now;
        }

        /// <summary>
        /// Calling it again overwrites the span with the time up to the new call, still measured
        /// from the same start.
        /// </summary>
        public void EndJob()
        {
            RunningTimeSpan = DateTime.Now - StartDatetime;
        }
        #endregion Public Methods

        #region Public Properties
        /// <summary>
        /// Convert.ToInt64 rounds the fractional milliseconds to the nearest whole number, with
        /// halves going to the even value, so 1500.5 ms gives 1500 and 1501.5 gives 1502.
        /// </summary>
        public long RunningMSec
        {
            get { return Convert.ToInt64(RunningTimeSpan.TotalMilliseconds); }
        }

        /// <summary>
        /// Returns zero before EndJob; a span of 2500 ms reads as 2.5.
        /// </summary>
        public double RunningSec
        {
            get { return RunningTimeSpan.TotalMilliseconds / 1000; }
        }

        #endregion Public Properties

        #region Overrides
        public override string ToString()
        {
            // Starts from the live elapsed time so an unfinished job still shows progress, and a
            // recorded span replaces it. A job ended within the same clock tick keeps a zero span
            // and so keeps showing live time.
            TimeSpan _tm = DateTime.Now - StartDatetime;
            if (RunningTimeSpan.Ticks != 0)
            {
                _tm = RunningTimeSpan;
            }

            return Common.Util.ConvertMSec2String(_tm);
        }
        #endregion Overrieds
    }

    /// <summary>
    /// Typed wrapper over CollectionBase that holds RunTime timers in the order they were added.
    /// </summary>
    public class RunTimeCollection : CollectionBase
    {
        #region public mehtods
        public RunTime this[int index]
        {
            get
            {
                return List[index] as RunTime;
            }
        }
        public int IndexOf(RunTime runtime)
        {
            return List.IndexOf(runtime);
        }
        /// <summary>
        /// Creates and appends a timer whose clock starts at this call, and returns it so the
        /// caller can keep a handle.
        /// </summary>
        public virtual RunTime Add()
        {
            RunTime runtime = new RunTime();
            Add(runtime);
            return runtime;
        }
        public virtual void AddRange(RunTime[] runtimes)
        {
            foreach (RunTime runtime in runtimes) Add(runtime);
        }

        public virtual int Add(RunTime runtime)
        {
            return List.Add(runtime);
        }
        public virtual void Insert(int position, RunTime runtime)
        {
            List.Insert(position, runtime);
        }
        public virtual void Remove(RunTime runtime)
        {
            List.Remove(runtime);
        }

        #endregion public methods
        #region protected methods
        /// <summary>
        /// CollectionBase calls this before every insertion through List, so Add, AddRange and
        /// Insert all refuse null or non-RunTime items with ArgumentException before the list
        /// changes.
        /// </summary>
        protected override void OnInsert(int position, object item)
        {
            RunTime sqBinder = item as RunTime;

            if (sqBinder == null)
                throw new ArgumentException("RunTime can't be null");
        }

        /// <summary>
        /// Stops only the most recently added timer; an earlier timer that was not ended before a
        /// newer one was added keeps a zero span.
        /// </summary>
        public void EndJob()
        {
            if (LastRunTime == null)
                throw new ArgumentException("Can not found runnig job.");

            LastRunTime.EndJob();
        }
        #endregion protected methods
        #region public Property
        /// <summary>
        /// Reads the first entry, so the collection must not be empty when this is read.
        /// </summary>
        public DateTime StartDatetime
        {
            get {
                RunTime runtime = List[0] as RunTime;
                return runtime.StartDatetime;
            }
        }
        /// <summary>
        /// Entries that have not ended add zero; the sum is rounded the same way as RunningMSec.
        /// </summary>
        public long TotalRunningTime
        {
            get
            {
                double runningms = 0;
                for (int i = 0; i < this.Count; i++)
                {
                    RunTime runtime = List[i] as RunTime;
                    runningms += runtime.RunningTimeSpan.TotalMilliseconds;
                }

                return Convert.ToInt64(runningms);
            }
        }
        /// <summary>
        /// Returns null rather than throwing when the collection is empty; EndJob and ToString both
        /// check for that.
        /// </summary>
        public RunTime LastRunTime
        {
            get
            {
                if (Count > 0)
                {
                    RunTime runtime = List[Count - 1] as RunTime;
                    return runtime;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion Public PROPERTY
     
        #region overrides
        public override string ToString()
        {
            if (LastRunTime == null)
                return string.Empty;
            else
                return LastRunTime.ToString();
        }
        #endregion overrides
    }
}
