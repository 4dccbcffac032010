/*
 * Designs linear-phase FIR filters with the Parks-McClellan (Remez exchange) algorithm. Initialize
 * estimates the order from ripple and attenuation in dB, fills the passed desired, band-edge and
 * weight arrays for the filter type, and computes the grid size. remez then needs work buffers
 * from AllocMemory, which can be sized from GetGridSize and GetExtremaNum. It builds a dense
 * frequency grid and repeats calcParms, calcError and search until the error ripples level out or
 * 40 iterations pass. Finally freqSample turns the sampled response into taps. The class allocates
 * no arrays: every buffer it reads or writes is one it was given.
 */
using System;

namespace Common
{
    public class RemezFilter
    {
        #region Global Data
        private int m_nGridSize;
        private double[] m_pGrid;
        private double[] m_pd;
        private double[] m_pw;
        private double[] m_pe;
        private double[] m_px;
        private double[] m_py;
        private double[] m_pad;
        private double[] m_ptaps;
        private int[] m_pext;
        private int[] m_pFoundExt;
        private double[] m_ph;
        private int m_nType;
        private int m_nNumtaps;
        private int m_nNumbands;
        private double[] m_pBands;
        private double[] m_pDes;
        private double[] m_pWeights;
        private bool m_bSuccessFlag;
        #endregion

        #region Initial Values
        /// <summary>
        /// LP through FBS choose the band layout in Initialize. NEGATIVE, POSITIVE, DIFFERENTIATOR
        /// and HILBERT are values for remez's type argument, where only 1 (POSITIVE, the same value
        /// as BANDPASS) gives a symmetric response.
        /// </summary>
        private const int LP = 0, HP = 1, BP = 2, BS = 3, FLP = 4, FHP = 5, FBP = 6, FBS = 7;
        private const int BANDPASS = 1;
        private const int DIFFERENTIATOR = 2;
        private const int HILBERT = 3;
        private const int NEGATIVE = 0;
        private const int POSITIVE = 1;
        private const int GRIDDENSITY = 16;
        private const int MAXITERATIONS = 40;
        private const double pi2 = 2 * Math.PI;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public RemezFilter()
        {
            m_nGridSize = 0;
            m_nType = 0;
            m_nNumtaps = 0;
            m_nNumbands = 0;
            m_bSuccessFlag = false;
        }

        #region Members

        /// <summary>
        /// Frequencies are normalized to the sampling rate, with 0.5 as the top edge of the last
        /// band. For LP or HP, desired and weights need 2 entries and bands 4; otherwise 3 and 6.
        /// Returns false when the final order falls outside 3 to 126.
        /// </summary>
        public bool Initialize(
            int type, float fc1, float fc2, float fst1,
            float fst2, float ripple, float atten, int order,
            double[] desired, double[] bands, double[] weights
            )
        {
            double delta_p, delta_s, ratio, delta_f;
            double delta_f1, delta_f2;
            int isodd = 1;

            // Converts dB specs to linear deviations: 1 dB ripple gives delta_p = 0.5 * (1 -
            // 0.891) ≈ 0.0544, and 40 dB attenuation gives delta_s = 0.01. The resulting ratio ≈
            // 5.44 becomes the stopband weight.
            delta_p = 0.5 * ( 1 - Math.Pow(10, -0.05 * ripple) );
            delta_s = Math.Pow(10, -0.05 * atten);
            ratio = delta_p / delta_s;

            /*calculate buffer grid size*/
            if (type == LP || type == HP)
                delta_f = Math.Abs(fc1 - fst1);
            else
            {
                // Two-edge filters use the narrower of their two transition widths.
                delta_f1 = Math.Abs(fc1 - fst1);
                delta_f2 = Math.Abs(fc2 - fst2);
                delta_f = delta_f1 < delta_f2 ? delta_f1 : delta_f2;
            }

            /*calculate relative filter length*/
            if (order <= 0 || order > 126)
                order = (int)Math.Floor(0.5 + (-10 * Math.Log10(delta_p * delta_s) - 13) / (14.6 * delta_f));

            /*limit filter length for highpass*/
            if (type == HP || type == BS)
                if ((order & 1) == 1)
                    order++;

            // An order of 0 or less, or above 126, is replaced by the estimate round((-10
            // log10(delta_p delta_s) - 13) / (14.6 delta_f)). With the figures above and delta_f
            // 0.05, that is round(26.9) = 27, bumped to 28 for HP and BS, which need an even
            // order. Tap count is order + 1.
            if (order < 3 || order > 126)
                return false; // remez_FIR: bad type, order, fc1, fc2, fst1, or fst2 selection

            /*initialize filter parameters*/
            m_nNumtaps = order + 1; //set filer order

            if (type == LP || type == HP)
                m_nNumbands = 2;
            else
                m_nNumbands = 3;

            /*band edges & desired values*/
            if (type == LP)
            {
                // Edges come in pairs per band, from 0 up to the first edge and from the last edge
                // up to 0.5. Passbands get weight 1, stopbands get ratio.
                desired[0] = 1.0;
                desired[1] = 0.0;
                bands[0] = 0.0;
                bands[1] = fc1;
                bands[2] = fst1;
                bands[3] = 0.5;
                weights[0] = 1.0;
                weights[1] = ratio;
            }
            else if (type == HP)
            {
                desired[0] = 0.0;
                desired[1] = 1.0;
                bands[0] = 0.0;
                bands[1] = fst1;
                bands[2] = fc1;
                bands[3] = 0.5;
                weights[0] = ratio;
                weights[1] = 1.0;
            }
            else if (type == BP)
            {
                desired[0] = 0.0;
                desired[1] = 1.0;
                desired[2] = 0.0;
                bands[0] = 0.0;
                bands[1] = fst1;
                bands[2] = fc1;
                bands[3] = fc2;
                bands[4] = fst2;
                bands[5] = 0.5;
                weights[0] = ratio;
                weights[1] = 1.0;
                weights[2] = ratio;
            }
            else if (type == BS)
            {
                // For any type besides these four, desired, bands and weights keep whatever they
                // held.
                desired[0] = 1.0;
                desired[1] = 0.0;
                desired[2] = 1.0;
                bands[0] = 0.0;
                bands[1] = fc1;
                bands[2] = fst1;
                bands[3] = fst2;
                bands[4] = fc2;
                bands[5] = 0.5;
                weights[0] = 1.0;
                weights[1] = ratio;
                weights[2] = 1.0;
            }

            /*size of initial grid*/
            int r, ngrid, symmetry;

            symmetry = (1 == isodd) ? 1 : 0;

            r = (m_nNumtaps / 2); /* number of extrema */
            if (((m_nNumtaps % 2) != 0) && (symmetry == 1))
                r++;

            ngrid = 0;
            // isodd is fixed at 1, so this size is for a symmetric response. Each band adds
            // round(2 r GRIDDENSITY width) points: 29 taps give r = 15, and LP edges 0.2 and 0.25
            // give 96 + 120 = 216.
            for (int i = 0; i < m_nNumbands; i++ )
                ngrid += (int)Math.Floor(0.5 + 2 * r * GRIDDENSITY * (bands[2 * i + 1] - bands[2 * i]));

            if (symmetry == 0) /*TYPE 3 & TYPE 4*/
                ngrid--;

            m_nType = type;
            m_nGridSize = ngrid;
            m_pBands = bands;
            m_pDes = desired;
            m_pWeights = weights;

            return true;
        }

        /*Allocate memory to allocate memory for RemezFilter[]*/
        public void AllocMemory(double[] grid, double[] d, double[] w, double[] e, double[] x, double[] y, double[] ad, double[] taps, int[] ext, int[] foundExt, double[] h)
        {
            // remez needs grid, d, w and e of at least the grid size; x, y, ad and ext of at least
            // r + 1; taps of at least numtaps / 2 + 1; and h of at least numtaps.
            m_pGrid = grid;
            m_pd = d;
            m_pw = w;
            m_pe = e;
            m_px = x;
            m_py = y;
            m_pad = ad;
            m_ptaps = taps;
            m_pext = ext;
            m_pFoundExt = foundExt;
            m_ph = h;
        }

        /// <summary>
        /// Fills grid, d and w with evenly spaced frequencies, each tagged with its band's desired
        /// value and weight. The step temp = 0.5 / (16 r) makes each band's point count equal the
        /// count summed for the grid size: for r = 15, temp ≈ 0.00208, and a 0.2-wide band gets 96
        /// points.
        /// </summary>
        private void createDenseGrid(int r, int numtaps, int numband, double[] bands, double[] des, double[] weight, int gridSize,
            double[] grid, double[] d, double[] w, int symmetry)
        {
            double delf, lowf, highf;
            double temp = (0.5 / (GRIDDENSITY * r));

            // Antisymmetric designs later divide by a sine that is zero at frequency 0, so the
            // first edge moves up to temp. This writes into the bands array stored by Initialize.
            if (symmetry == 0 && temp > bands[0])
                bands[0] = temp;

            int j = new int();

            for (int band = 0; band < numband; band++)
            {
                grid[j] = bands[2 * band];    /*left band edge*/
                lowf = bands[2 * band];
                highf = bands[2 * band + 1];  /*right band edge*/
                int k = (int)Math.Floor(0.5 + (highf - lowf) / temp);

                for (int i = 0; i < k; i++)
                {
                    d[j] = des[band];
                    w[j] = weight[band];
                    grid[j] = lowf;
                    lowf += temp;
                    j++;
                }

                if (j > 0)
                    grid[j - 1] = highf;          /*right band edge*/
            }

            // With an odd tap count, antisymmetric designs divide by sin(2π f), which is zero at
            // 0.5, so the last point is pulled back one step.
            if (symmetry == 0 && grid[gridSize - 1] > (0.5 - temp) && (numtaps % 2 != 0))
                grid[gridSize - 1] = 0.5 - temp;
        }

        /// <summary>
        /// Spreads r + 1 starting indices evenly by integer division: 216 points and r = 15 give 0,
        /// 14, 28, ..., 215.
        /// </summary>
        private void initialGuess(int r, int[] ext, int gridSize)
        {
            for (int i = 0; i <= r; i++)
                ext[i] = i * (gridSize - 1) / r;
        }

        /*Program Ex. 7.6*/
        public void calcParms(int r, int[] ext, double[] grid, double[] d, double[] w,
            double[] ad, double[] x, double[] y)
        {
            // Computes barycentric weights ad and target values y at the current extremal
            // frequencies. The interpolating cosine polynomial then leaves a weighted error
            // alternating in sign with equal size delta; computeA evaluates that polynomial.
            double denom, numer, xi, delta, sign, temp = new double();
            int i, j, k, ld;

            for (i = 0; i <= r; i++)
                x[i] = Math.Cos(pi2 * grid[ext[i]]);

            // Factors are visited in ld interleaved passes (ld = 1 for r up to 15, 3 for r = 31);
            // this changes only the order of multiplication, not the product.
            ld = (r - 1) / 15 + 1;  /*number of loop execution*/

            for (i = 0; i <= r; i++)
            {
                denom = 1.0;
                xi = x[i];

                for (j = 0; j < ld; j++)
                {
                    for (k = j; k <= r; k += ld)
                    {
                        if (k != i)
                            denom *= 2.0 * (xi - x[k]);
                    }
                }

                if (Math.Abs(denom) < 0.00001)
                    denom = 0.00001;

                ad[i] = 1.0 / denom;
            }

            numer = denom = 0;
            sign = 1;

            for (i = 0; i <= r; i++)
            {
                numer += ad[i] * d[ext[i]];
                denom += sign * ad[i] / w[ext[i]];
                sign = -sign;
            }

            // delta = Σ ad d / Σ (-1)^i ad / w. y then sits alternately delta / w below and above
            // the desired value.
            delta = numer / denom;
            sign = 1;

            for (i = 0; i <= r; i++)
            {
                y[i] = d[ext[i]] - sign * delta / w[ext[i]];
                sign = -sign;
            }
        }

        /// <summary>
        /// Evaluates the polynomial at freq in barycentric form with xc = cos(2π freq). It needs
        /// ad, x and y from calcParms for the same extremal set. At a node the sum would divide by
        /// zero, so that node's y is returned directly.
        /// </summary>
        public double computeA(double freq, int r, double[] ad, double[] x, double[] y)
        {
            double xc, denom = 0.0, numer = 0.0, result, c;
            int i;

            xc = Math.Cos(pi2 * freq);

            for (i = 0; i <= r; i++)
            {
                c = xc - x[i];

                if (Math.Abs(c) < 0.0000001)
                {
                    numer = y[i];
                    denom = 1;
                    break;
                }

                c = ad[i] / c;
                denom += c;
                numer += c * y[i];
            }

            result = numer / denom;

            return (result);
        }

        /*Calculate the error function*/
        public void calcError(int r, double[] ad, double[] x, double[] y, int gridSize, double[] grid, double[] d, double[] w, double[] e)
        {
            double A;

            for (int i = 0; i < gridSize; i++)
            {
                A = computeA(grid[i], r, ad, x, y);
                e[i] = w[i] * (d[i] - A);
            }
        }

        /* Search Step*/
        public void search(int r, int[] ext, int gridSize, double[] e)
        {
            bool up = false, alt;
            int k = new int();

            int[] foundExt = m_pFoundExt;
            // nExt counts candidates. An end point qualifies when it is positive and above its
            // neighbour, or negative and below it. Interior points need a positive peak or a
            // negative trough, with ties allowed only on the left, so a flat run such as 3, 5, 5,
            // 2 registers once, at its last point.
            int nExt = 0; //the numbers of extremums.

            /*get the left or right frontier*/
            if ((e[0] > 0.0 && e[0] > e[1]) || (e[0] < 0 && e[0] < e[1]))
            {
                foundExt[nExt++] = 0;
            }

            /*get the extremums*/
            for (int i = 1; i < gridSize - 1; i++)
            {
                if ((e[i] >= e[i - 1]) && (e[i] > e[i + 1]) && (e[i] > 0) ||
                    (e[i] <= e[i - 1]) && (e[i] < e[i + 1]) && (e[i] < 0))
                {
                    foundExt[nExt++] = i;
                }
            }

            k = gridSize - 1;

            /*get the left or right frontier*/
            if ((e[k] > 0.0 && e[k] > e[k - 1]) || (e[k] < 0 && e[k] < e[k - 1]))
            {
                foundExt[nExt++] = k;
            }

            /*ripple adjust to (r+1)*/
            while (nExt > (r + 1))
            {
                // Each pass drops one candidate. n tracks the smallest magnitude scanned so far,
                // and the scan stops at the first pair with the same sign.
                alt = e[foundExt[0]] > 0;
                int n = 0;
                bool all_alt = true;

                for (int j = 1; j < nExt; j++)
                {
                    if (Math.Abs(e[foundExt[j]]) < Math.Abs(e[foundExt[n]]))
                        n = j;

                    if (alt && (e[foundExt[j]] < 0.0))
                        alt = false;
                    else if (!alt && (e[foundExt[j]] > 0.0))
                        alt = true;
                    else
                    {
                        all_alt = false;
                        break;
                    }
                }

                // If all r + 2 candidates alternate, dropping an interior one would put two
                // same-sign points together, so the smaller end goes instead.
                if (all_alt && nExt == (r + 2))
                {
                    if (Math.Abs(e[foundExt[nExt - 1]]) < Math.Abs(e[foundExt[0]]))
                        n = nExt - 1;
                    else
                        n = 0;
                }

                for (int j = n; j < nExt; j++)
                    foundExt[j] = foundExt[j + 1];

                nExt--;
            }

            /*transmit the found extremums to next ext[]*/
            for (int i = 0; i <= r; i++)
            {
                ext[i] = foundExt[i];
            }
        }

        /*For linear phase FIR*/
        public double[] freqSample(double[] A, int symm)
        {
            // Turns amplitude samples A[k] at k / N into taps by an inverse DFT about the centre M
            // = (N - 1) / 2: cosines for symmetric filters, sines for antisymmetric ones. With N =
            // 29, h[n] = (A[0] + 2 Σ_{k=1..14} A[k] cos(2π (n - 14) k / 29)) / 29. Taps go into
            // the h buffer, which is returned.
            double x, val, M;
            int h_len = m_nNumtaps;
            M = (h_len - 1) / 2.0;
            double[] h = m_ph;

            // symm is compared with POSITIVE, so remez's symmetry flag values 1 and 0 line up with
            // POSITIVE and NEGATIVE.
            if (symm == POSITIVE)
            {
                if ((h_len % 2) != 0)
                {
                    for (int n = 0; n < h_len; n++)
                    {
                        val = A[0];
                        x = pi2 * (n - M) / h_len;

                        for (int k = 1; k <= M; k++)
                            val += 2.0 * A[k] * Math.Cos(x * k);

                        h[n] = val / h_len;
                    }
                }
                else
                {
                    for (int n = 0; n < h_len; n++)
                    {
                        val = A[0];
                        x = pi2 * (n - M) / h_len;

                        for (int k = 1; k <= ((h_len / 2) - 1); k++)
                            val += 2.0 * A[k] * Math.Cos(x * k);

                        h[n] = val / h_len;
                    }
                }
            }
            else
            {
                if ((h_len % 2) != 0)
                {
                    for (int n = 0; n < h_len; n++)
                    {
                        val = 0;
                        x = pi2 * (n - M) / h_len;

                        for (int k = 1; k <= M; k++)
                            val += 2.0 * A[k] * Math.Sin(x * k);

                        h[n] = val / h_len;
                    }
                }
                else
                {
                    for (int n = 0; n < h_len; n++)
                    {
                        val = A[h_len / 2] * Math.Sin(Math.PI * (n - M));
                        x = pi2 * (n - M) / h_len;

                        for (int k = 1; k <= ((h_len / 2) - 1); k++)
                            val += 2.0 * A[k] * Math.Sin(x * k);

                        h[n] = val / h_len;
                    }
                }
            }

            return h;
        }

        /*determine whether done or not*/
        private bool isDone(int r, int[] ext, double[] e)
        {
            // Converged when |error| at the extrema is nearly level, (max - min) / max below
            // 0.0001: 0.0100005 against 0.0100000 gives 5e-5 and stops.
            double max, min;
            max = min = Math.Abs(e[ext[0]]);

            double current;

            for (int i = 1; i <= r; i++)
            {
                current = Math.Abs(e[ext[i]]);

                if (current < min)
                    min = current;

                if (current > max)
                    max = current;
            }

            if (((max - min) / max) < 0.0001)
                return true;
            else
                return false;
        }

        /// <summary>
        /// type chooses symmetry and weighting, not the band layout. POSITIVE is symmetric and
        /// anything else antisymmetric; DIFFERENTIATOR also divides weights by frequency. Needs
        /// Initialize and AllocMemory first. Returns the h buffer holding numtaps taps and sets the
        /// success flag.
        /// </summary>
        public double[] remez(int type)
        {
            if (m_pGrid.Length == 0) return m_ph;

            double temp;
            int r, k, ngrid;
            int nBand = m_nNumtaps; //local filter order(N).
            double[] bands = m_pBands;
            double[] desired = m_pDes;
            double[] weight = m_pWeights;
            int symmetry = (POSITIVE == type) ? 1 : 0; //set local symmetry to whether POSITIVE or not.

            // r and the grid size are recomputed for this call's symmetry. For antisymmetric
            // designs the grid is one point shorter than GetGridSize, and with odd numtaps r is
            // one smaller.
            r = nBand / 2; /* number of extrema */

            if (nBand % 2 != 0 && symmetry == 1)
                r++;

            ngrid = 0;

            for (int i = 0; i < m_nNumbands; i++)
                ngrid += (int)Math.Floor(0.5 + 2 * r * GRIDDENSITY * (bands[2 * i + 1] - bands[2 * i]));

            if (symmetry == 0) /*TYPE 3 & TYPE 4*/
                ngrid--;

            double[] grid = m_pGrid;
            double[] d = m_pd;
            double[] w = m_pw;
            double[] e = m_pe;
            double[] x = m_px;
            double[] y = m_py;
            double[] ad = m_pad;
            double[] taps = m_ptaps;
            int[] ext = m_pext;

            createDenseGrid(r, nBand, m_nNumbands, bands, desired, weight, ngrid, grid, d, w, symmetry);
            initialGuess(r, ext, ngrid);

            if (type == DIFFERENTIATOR)
            {
                for (int i = 0; i < ngrid; i++)
                    if (d[i] > 0.0001)
                        w[i] /= grid[i];
            }

            // Divides d by the fixed factor each filter kind carries and multiplies it into w, so
            // the exchange fits a plain cosine polynomial. The factor is cos(π f) for symmetric
            // even N, sin(2π f) for antisymmetric odd N and sin(π f) for antisymmetric even N. The
            // final taps multiply it back.
            if (symmetry == 1 /*POSITIVE*/)
            {
                if ((nBand % 2) == 0)
                {
                    for (int i = 0; i < ngrid; i++)
                    {
                        temp = Math.Cos(Math.PI * grid[i]);
                        d[i] /= temp;
                        w[i] *= temp;
                    }
                }
            }
            else
            {
                if ((nBand % 2) != 0)
                {
                    for (int i = 0; i < ngrid; i++)
                    {
                        temp = Math.Sin(pi2 * grid[i]);
                        d[i] /= temp;
                        w[i] *= temp;
                    }
                }
                else
                {
                    for (int i = 0; i < ngrid; i++)
                    {
                        temp = Math.Sin(Math.PI * grid[i]);
                        d[i] /= temp;
                        w[i] *= temp;
                    }
                }
            }

            // Each iteration fits to the current extrema, measures the error over the whole grid,
            // then moves the extrema to the error's peaks.
            for (k = 0; k < MAXITERATIONS; k++)
            {
                calcParms(r, ext, grid, d, w, ad, x, y);
                calcError(r, ad, x, y, ngrid, grid, d, w, e);
                search(r, ext, ngrid, e);

                if (isDone(r, ext, e))
                {
                    break;
                }
            }

            // Reaching 40 iterations without convergence clears the success flag, yet a filter is
            // still built from the last extrema.
            if (k == MAXITERATIONS)
            {
                m_bSuccessFlag = false;
            }
            else
            {
                m_bSuccessFlag = true;
            }

            // search replaced ext after the last fit, so ad, x and y are recomputed for the final
            // extremal set before computeA samples the response.
            calcParms(r, ext, grid, d, w, ad, x, y);

            for (int i = 0; i <= nBand / 2; i++)
            {
                if (symmetry == 1)
                {
                    if ((nBand % 2) != 0)
                        temp = 1;
                    else
                        temp = Math.Cos(Math.PI * i / nBand);
                }
                else
                {
                    if ((nBand % 2) != 0)
                        temp = Math.Sin(pi2 * i / nBand);
                    else
                        temp = Math.Sin(Math.PI * i / nBand);
                }

                // Samples the fitted response at i / N for i = 0 to N / 2 and multiplies back the
                // factor removed earlier; symmetric odd N has none, hence 1.
                taps[i] = computeA((double)i / (double)nBand, r, ad, x, y) * temp;
            }

            return freqSample(taps, symmetry);
        }

        public int GetGridSize()
        {
            return m_nGridSize;
        }

        public bool GetSuccessFlag()
        {
            return m_bSuccessFlag;
        }

        public int GetNumtaps()
        {
            return m_nNumtaps;
        }

        public int GetExtremaNum(int type)
        {
            // Gives the same r that remez uses for this type: 29 taps give 15 for POSITIVE and 14
            // otherwise.
            int symmetry = (POSITIVE == type) ? 1 : 0; //symmetry set to whether POSITIVE or not.
            int r = m_nNumtaps / 2; // number of extrema
            if (m_nNumtaps % 2 != 0 && symmetry == 1)
            {
                r++;
            }
            return r;
        }
        #endregion
    }
}
