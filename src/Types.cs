/*
 * Holds named sample arrays as layers in a project. The project grows and shrinks its layer array
 * by building replacement arrays. Both types are structs, so the editing methods change only the
 * instance they are called on. A copy shares the layers array until AddLayer or RemoveLayer
 * replaces it, but SwitchLayers swaps inside the shared array.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Data_Filter_2
{
    public struct layer
    {
        public double[] data;
        public String Name;

        public layer(double[] data)
        {
            this.Name = "Untitled";
            this.data = data;
        }

        public layer(double[] data, String name)
        {
            this.Name = name;
            this.data = data;
        }
    }

    public struct project
    {
        public layer[] layers;

        public project(layer[] l) { layers = l; }

        /// <summary>
        /// A null array becomes a one-element array, and otherwise l goes at the end.
        /// </summary>
        public void AddLayer(layer l)
        {
            if (layers == null)
                layers = new layer[1] { l };
            else
            {
                var tmp = new layer[layers.Length + 1];
                for (int i = 0; i < layers.Length; ++i) { tmp[i] = layers[i]; }
                tmp[layers.Length] = l;
                layers = tmp;
            }
        }

        /// <summary>
        /// Inserts l at index, and col shifts later layers up by one. For example, [A, B] with
        /// index 1 becomes [A, l, B]. index must lie from 0 to layers.Length, and layers.Length
        /// appends.
        /// </summary>
        public void AddLayer(layer l, int index)
        {
            if (layers != null && layers.Length > 0)
            {
                int col = 0;
                var tmp = new layer[layers.Length + 1];
                for (int i = 0; i < tmp.Length; ++i)
                {
                    if (i == index)
                    {
                        tmp[i] = l;
                        col = 1;
                    }
                    else
                        tmp[i] = layers[i - col];
                }
                layers = tmp;
            }
            else
                this.layers = new layer[1] { l };
        }

        public void RemoveLayer(int selected)
        {
            // An index with no matching layer leaves the contents unchanged.
            if (layers == null || selected > layers.Length)
                return;
            var tmp = new List<layer>();
            for (int i = 0; i < layers.Length; ++i)
            {
                if (i != selected)
                    tmp.Add(layers[i]);
            }
            layers = tmp.ToArray();
        }

        public void SwitchLayers(int a, int b)
        {
            // Out-of-range or equal indexes do nothing.
            if (a > layers.Length - 1 || a < 0 || b > layers.Length - 1 || b < 0 || a == b)
                return;
            var TMP = layers[a];
            layers[a] = layers[b];
            layers[b] = TMP;
        }

        public int ValueCount()
        {
            int number = 0;
            for (int i = 0; i < layers.Length; ++i)
                number += layers[i].data.Count();
            return number;
        }

        /// <summary>
        /// Returns {min, max} over all layers, or null when there are no layers.
        /// </summary>
        public double[] MinMaxValue()
        {
            if (layers == null || layers.Length == 0) { return null; }
            // LINQ Min and Max need non-empty data in every layer. For example, layers [1, 5] and
            // [-2, 3] give {-2, 5}.
            double Min = layers[0].data.Min(), Max = layers[0].data.Max();
            if (layers.Length > 1)
            {
                for (int i = 1; i < layers.Length; ++i)
                {
                    double TmpMin = layers[i].data.Min(), TmpMax = layers[i].data.Max();
                    if (Min > TmpMin) { Min = TmpMin; }
                    if (Max < TmpMax) { Max = TmpMax; }
                }
            }
            return new double[2] { Min, Max };
        }
    }
}
