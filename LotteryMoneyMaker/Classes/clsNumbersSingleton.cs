using System;
using System.Collections;

namespace Lottery_Money_Maker.Classes
{
    /// <summary>
    /// GetInstance creates the instance lazily without locking, and the public constructor still
    /// allows other instances.
    /// </summary>
    class clsNumbersSingleton
    {       //Singleton ~Class
        public clsNumbersSingleton()
        {
            
        }
        private static clsNumbersSingleton uniqueInstance;

        public static clsNumbersSingleton GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new clsNumbersSingleton();
            }
            return uniqueInstance;
        }

        private int m_iMin,
                    m_iMax,
                    m_iAmt;

        public int iMin
        {
            get
            {
                return m_iMin;
            }
            set
            {
                m_iMin = value;
            }
        }
        public int iMax
        {
            get
            {
                return m_iMax;
            }
            set
            {
                m_iMax = value;
            }
        }
        public int iAmt
        {
            get
            {
                return m_iAmt;
            }
            set
            {
                m_iAmt = value;
            }
        }

        public ArrayList MakeNumbers()
        {
            // The seed is the clock's ticks, so draws in the same second still differ.
            int iSeed = unchecked((int)DateTime.Now.Ticks);
            
            //if an xback number is indicated we cant go below one.
            if ((m_iMin == 0) && (m_iMax > 20))
            {
                m_iMin = 1;
            }
            return BothBoundsRandoms(iSeed, m_iMin, m_iMax, m_iAmt);
        }

        private ArrayList BothBoundsRandoms(int seed, double lower, double upper, long arraySize)
        {
            Random random = new Random(seed);
            ArrayList al = new ArrayList();
            string[] results = new string[arraySize];

            for (int i = 0; i < arraySize; i++)
            {
                // Random.Next excludes its upper bound, so one is added to make iMax drawable.
                results[i] = Convert.ToString(random.Next(Convert.ToInt32(lower), Convert.ToInt32(upper) + 1));
                // Ranges of 20 or less allow repeats; larger ranges reject duplicates.
                if (m_iMax <= 20)
                {
                    al.Add(results[i]);
                }
                else
                {
                    if (al.Contains(results[i]))
                    {
                        // A duplicate repeats this slot, until every value in the range is drawn.
                        if (al.Count > upper - lower)
                        {
                            break;
                        }
                        i -= 1;
                    }
                    else
                    {
                        al.Add(results[i]);
                    }
                }
            }
            return al;
        }
    }
}
