/*
 * Collects double samples in an in-memory list and reports summary statistics over them: median,
 * 90th and 95th percentile, mean, minimum and maximum. Each order-based statistic copies the list
 * and sorts the copy, so the stored insertion order is kept. Every statistic returns 0 when no
 * samples have been added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorraLix
{
    public class BasicStatClass
    {
        /// <summary>
        /// Holds every sample in insertion order; it is cleared but never reassigned, so the list
        /// handed out by TheSampleList remains the live store.
        /// </summary>
        private List<double> SampleList;
        
        public BasicStatClass()
        {
            SampleList = new List<double>();
        }

        public void InitializeSampleList() { SampleList.Clear(); }
        
        /// <summary>
        /// Appends the same value once per minute of the period, so a reading of 5 over 3 minutes
        /// adds 5 three times and is weighted by duration; a period of zero or less adds nothing.
        /// </summary>
        public void AddSampleOverPeriod(int sample, int periodMinutes)
        {
            for (int i = 0; i < periodMinutes; i++)
            {
                AddSample(sample);
            }
        }
        
        public void AddSample(double dSample)
        {
            SampleList.Add(dSample);
        }
        private bool IsOdd(int iTestNumber)
        {
            if (iTestNumber % 2 == 0)
            {
                return false;
            }
            return true;
        }
        public double MedianofSamples()
        {
            if (SampleList.Count > 0)
            {
                List<double> templist = new List<double>();

                foreach (double d in SampleList)
                {
                    templist.Add(d);
                }
                templist.Sort();

                // Odd counts have a single middle element; even counts average the two elements
                // either side of the middle.
                if (IsOdd(templist.Count))
                {
                    // For 5 samples, (5 + 1) / 2 - 1 = 2, the third sorted value.
                    int indexing = (templist.Count + 1) / 2 - 1;
                    return templist[indexing];
                }
                else
                {
                    // For 4 samples the index is 1, so the result is the mean of sorted values 1
                    // and 2.
                    int indexing = templist.Count / 2 - 1;

                    double dreturn = templist[indexing] + templist[indexing + 1];
                    return dreturn / 2.0;
                }
            }
            else
                return 0;
        }

        public double NinetiethPercentileSamples()
        {
            if (SampleList.Count > 0)
            {
                List<double> templist = new List<double>();
                foreach (double d in SampleList)
                {
                    templist.Add(d);
                }

                templist.Sort();

                // The cast truncates toward zero to a zero-based index: 20 samples give index 18,
                // and 1 sample gives index 0, so the index stays below the count.
                int indexing = (int)(SampleList.Count * .9);

                return templist[indexing];
            }
            else
                return 0;
        }

        public double NinetyFifthPercentileSamples()
        {
            if (SampleList.Count > 0)
            {
                List<double> templist = new List<double>();
                foreach (double d in SampleList)
                {
                    templist.Add(d);
                }

                templist.Sort();

                // For 10 samples, 9.5 truncates to index 9, the largest value.
                int indexing = (int)(SampleList.Count * .95);

                return templist[indexing];
            }
            else
                return 0;
        }

        public double MeanofSamples()
        {
            // Checked first because 0 divided by a zero count would give NaN rather than 0.
            if (SampleList.Count == 0)
                return 0;
            double dSum = 0;
            
            foreach (double d in SampleList)
            {
                dSum += d;
            }

            return dSum / SampleList.Count;
        }

        public double MinimumOfSamples()
        {
            if (SampleList.Count == 0)
                return 0;
            List<double> templist = new List<double>();

            foreach (double d in SampleList)
            {
                templist.Add(d);
            }

            templist.Sort();

            // After an ascending sort, the smallest value sits at index 0.
            return templist[0];
        }

        public double MaximumOfSamples()
        {
            if (SampleList.Count == 0)
                return 0;
            List<double> templist = new List<double>();

            foreach (double d in SampleList)
            {
                templist.Add(d);
            }

            templist.Sort();

            // After an ascending sort, the last element is the largest.
            return templist[templist.Count - 1];
        }
        /// <summary>
        /// Returns the internal list itself, so items a caller adds or removes change the results
        /// of every statistic.
        /// </summary>
        public List<double> TheSampleList
        {
            get { return SampleList; }
        }
    }
}
