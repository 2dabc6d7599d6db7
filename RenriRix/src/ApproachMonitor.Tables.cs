/*
 * Holds the static lookup tables that ApproachMonitor reads: three integer timing limits and two
 * string-to-string column maps, each value fetched through Module1 calls when the type is first
 * initialized. CalibrationResult is a separate mutable holder for six double values.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

using static System.Math;
using NLog;

internal partial class ApproachMonitor : ThemedControl
{
    #region Fields
    
    #region Private
    /// <summary>
    /// These limits are resolved once, when ApproachMonitor is first used, and are never re-read.
    /// </summary>
    private static readonly int ChartWindowSeconds = Module1.wr<int>(2491614889u);
    
    /// <summary>
    /// This value is read in the same static initialization pass as ChartWindowSeconds. If any
    /// Module1 call in these initializers throws, the type fails to initialize, and every later use
    /// of ApproachMonitor throws TypeInitializationException.
    /// </summary>
    private static readonly int SampleIntervalMilliseconds = Module1.wp<int>(2590095498u);
    
    private static readonly int HistoryIntervalMilliseconds = Module1.ws<int>(3727489415u);
    
    /// <summary>
    /// The last entry maps to an empty string, so looking up that column succeeds but yields no
    /// unit text. A duplicate key here throws during type initialization, which makes every use of
    /// ApproachMonitor fail.
    /// </summary>
    private static readonly Dictionary<string, string> ColumnUnits = new Dictionary<string, string>() {{ Module1.ws<string>(233024337u), Module1.ws<string>(596903207u) }, { Module1.xf<string>(3119007713u), Module1.wr<string>(166337450u) }, { Module1.xa<string>(2582951438u), Module1.wr<string>(1930238073u) }, { Module1.wp<string>(4041521401u), string.Empty }};

    /// <summary>
    /// Marking the field readonly only stops it from being reassigned. Because the dictionary is
    /// public, other code can still add, remove or replace entries at runtime. As with ColumnUnits,
    /// a duplicate key would throw during type initialization.
    /// </summary>
    public static readonly Dictionary<string, string> ColumnTypes = new Dictionary<string, string>() {{ Module1.ws<string>(233024337u), Module1.wr<string>(4223821159u) }, { Module1.wp<string>(3794951750u), Module1.xf<string>(1913469130u) }, { Module1.wr<string>(1811393810u), Module1.wp<string>(87256837u) }, { Module1.ws<string>(943300986u), Module1.wp<string>(3171544140u) }};
    #endregion

    #endregion

    #region Nested type: CalibrationResult
    /// <summary>
    /// Plain value holder with no constructor logic. Every property starts at 0.0 until it is
    /// assigned.
    /// </summary>
    internal class CalibrationResult
    {
        /// <summary>
        /// These fields back the matching properties, which pass values straight through. NaN,
        /// infinity and negative numbers are stored unchanged.
        /// </summary>
        private double width;
        private double height;
        private double depth;
        private double scale;
        private double offset;
        private double weight;

        public double Width
        {
            get {
                return this.width;
            }
            set {
                this.width = value;
            }
        }

        public double Height {
            get {
                return this.height;
            }
            set {
                this.height = value;
            }
        }

        public double Depth {
            get {
                return this.depth;
            }
            set {
                this.depth = value;
            }
        }

        public double Scale {
            get {
                return this.scale;
            }
            set {
                this.scale = value;
            }
        }

        public double Offset {
            get {
                return this.offset;
            }
            set {
                this.offset = value;
            }
        }

        public double Weight {
            get {
                return this.weight;
            }
            set {
                this.weight = value;
            }
        }
    }

    #endregion
}
