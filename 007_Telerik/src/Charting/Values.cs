namespace Telerik.Charting
{
	using System;
	using System.Collections;

    /// <summary>
    /// Series Item Values.
    /// </summary>
    public class Values
    {
        /// <summary>
        /// Seven slots, all starting as NaN so an unset value reads as NaN rather than 0; only
        /// slots 0 to 3 are reachable by name or property.
        /// </summary>
        private double[] values = { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN };
        //Named values hashtable
        Hashtable ht = new Hashtable(7);

        public Values()
        {
            // Names are case-sensitive: "x" is not found.
            this.ht.Add("X", 0);
            this.ht.Add("X2", 1);
            this.ht.Add("Y", 2);
            this.ht.Add("Y2", 3);
        }

        /// <summary>
        /// Returns value by Value index where 0 - X, 1 - X2, 2 - Y, 3 - Y2
        /// </summary>
        public double this[int valueIndex]
        {
            get
            {
                // An index outside 0 to 6 throws IndexOutOfRangeException.
                return this.values[valueIndex];
            }
            set
            {
                this.values[valueIndex] = value;
            }
        }
        /// <summary>
        /// Returns value by Value index where "X" - X, "X2" - X2, "Y" - Y, "Y2" - Y2
        /// </summary>
        public double this[string valueName]
        {
            get
            {
                double ret = double.NaN;
                try
                {
                    // An unknown name makes the hashtable return null, and unboxing null to int
                    // throws NullReferenceException, which is turned into a clearer message. A
                    // null name throws ArgumentNullException instead, which is not caught.
                    ret = (double)this.values[(int)this.ht[valueName]];
                }
                catch (NullReferenceException)
                {
                    throw new Exception("Invalid value name \"" + valueName + "\".");
                }
                return ret;
            }
            set
            {
                try
                {
                    this.values[(int)this.ht[valueName]] = value;
                }
                catch (NullReferenceException)
                {
                    throw new Exception("Invalid value name \"" + valueName + "\".");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for X.
        /// </summary>
        public double X
        {
            get
            {
                return this.values[0];
            }
            set
            {
                this.values[0] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for X if Error band
        /// </summary>
        public double X2
        {
            get
            {
                return this.values[1];
            }
            set
            {
                this.values[1] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for Y.
        /// </summary>
        public double Y
        {
            get
            {
                return this.values[2];
            }
            set
            {
                this.values[2] = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for Y if ErrorBar
        /// </summary>
        public double Y2
        {
            get
            {
                return this.values[3];
            }
            set
            {
                this.values[3] = value;
            }
        }
    }
}
