/*
 * Picks one entry at random, weighted by the numbers given to Add. Add stores each entry with the
 * running total of weights as its upper bound. CalcProbData rolls a value with RandUtil between 0
 * and that total and takes the first entry whose bound is above the roll. The chosen index is
 * cached, so repeated GetResultProbData calls return the same entry until Reset clears the
 * entries, the total and the result. The generic class works the same way with ulong weights and
 * payloads of any type.
 */
using System;
using System.Collections.Generic;
using ALVARIOUtils;

namespace LorleTor
{
    public class ALVARIOProb
    {
        public class T_Prob
        {
            public int Prob;
            public int Data;
            public int Data2;
            public int Data3;
        }
        List<T_Prob> _data = new List<T_Prob>();
        int maxProb = 0;
        /// <summary>
        /// -1 means not yet rolled, -2 means the roll matched no entry, and 0 or above is an index
        /// into _data.
        /// </summary>
        int _resultIndex = -1;

        public void Reset()
        {
            _data.Clear();
            maxProb = 0;
            _resultIndex = -1;
        }

        public void Add(int prob, int data, int data2 = 0, int data3 = 0)
        {
            T_Prob newData = new T_Prob();
            // Prob holds the cumulative bound, not the entry's own weight. Weights 30, 50 and 20
            // store bounds 30, 80 and 100, so a roll of 45 selects the second entry.
            newData.Prob = maxProb + prob;
            newData.Data = data;
            newData.Data2 = data2;
            newData.Data3 = data3;
            maxProb += prob;
            _data.Add(newData);
        }

        public void CalcProbData()
        {
            int dice = RandUtil.RandInt(0, maxProb);

            for (int i = 0; i < _data.Count; i++)
            {
                if (dice < _data[i].Prob)
                {
                    _resultIndex = i;
                    return;
                }
            }

            // Reached when the list is empty or the roll is not below the last bound.
            // GetResultProbData then returns null without rolling again.
            _resultIndex = -2;
        }

        /// <summary>
        /// Rolls on the first call after Reset and reuses the stored index on later calls.
        /// </summary>
        public T_Prob GetResultProbData()
        {
            if (_resultIndex == -2)
            {
                return (null);
            }
            else
            {
                if (_resultIndex == -1)
                {
                    CalcProbData();
                }

                if (_resultIndex >= 0 && _resultIndex < _data.Count)
                {
                    return (_data[_resultIndex]);
                }
            }

            return (null);
        }

    }

    public class ALVARIOProb<V>
    {
        public class T_Prob
        {
            public ulong Prob;
            public V Data;
            public V Data2;
            public V Data3;
        }
        List<T_Prob> _data = new List<T_Prob>();
        ulong maxProb = 0;
        int _resultIndex = -1;

        public void Reset()
        {
            _data.Clear();
            maxProb = 0;
            _resultIndex = -1;
        }

        public void Add(ulong prob, V data, V data2, V data3)
        {
            T_Prob newData = new T_Prob();
            newData.Prob = maxProb + prob;
            newData.Data = data;
            newData.Data2 = data2;
            newData.Data3 = data3;
            maxProb += prob;
            _data.Add(newData);
        }

        public void CalcProbData()
        {
            // Same selection as the int version, with ulong bounds and a roll from
            // RandUtil.RandUint64.
            ulong dice = RandUtil.RandUint64(0, maxProb);

            for (int i = 0; i < _data.Count; i++)
            {
                if (dice < _data[i].Prob)
                {
                    _resultIndex = i;
                    return;
                }
            }

            _resultIndex = -2;
        }

        public T_Prob GetResultProbData()
        {
            if (_resultIndex == -2)
            {
                return (null);
            }
            else
            {
                if (_resultIndex == -1)
                {
                    CalcProbData();
                }

                if (_resultIndex >= 0 && _resultIndex < _data.Count)
                {
                    return (_data[_resultIndex]);
                }
            }

            return (null);
        }

    }
}
