/*
 * Fits Etalon of the points in Body as a polynomial in Up and Ut by linear least squares, and then
 * groups the points into steps and pairs them to form differences of the fit residual. A caller
 * fills Body and sets StupenX, StupenY, SpecPripad and OptimalizovatProMH, then calls
 * AproximaceMNC. That method scales the inputs, builds a 1-based design matrix and decomposes it
 * with the SVD routine akz. It then drops tiny singular values, solves through aky, and stores
 * Koef plus ApxX and ChApx in each point. Analyza differences ChApx, which only AproximaceMNC
 * writes, so its PH, TH and STAB mean something only after a fit; a new fit sets those three back
 * to NaN.
 */
using System;

namespace AnalyzaDatNameSpace
{
    class AnalyzaDat
    {
        /// <summary>
        /// One point. ApxX and ChApx are written by AproximaceMNC, and GradT through STAB by
        /// Analyza. Because it is a struct, every method copies an element out of Body, edits the
        /// copy and stores it back; editing the copy alone changes nothing in Body.
        /// </summary>
        public struct Bod
        {
            /// <summary>
            /// Analyza pairs points only when Operace is equal, and a change of Operace between
            /// consecutive points always opens a new step.
            /// </summary>
            public int Operace;
            public double Tepl;
            public double Tlak;
            public double Etalon;
            /// <summary>
            /// A point whose Vaha is not above zero gets an all-zero row and a zero right side in
            /// the fit, and is left out of the scaling maxima.
            /// </summary>
            public double Vaha;
            /// <summary>
            /// The two variables of the fitted polynomial; NaN in either zeroes the point's row and
            /// leaves its earlier ApxX and ChApx untouched.
            /// </summary>
            public double Up, Ut;

            public double ApxX;
            /// <summary>
            /// ApxX minus Etalon, the residual that Analyza differences into PH, TH and STAB.
            /// </summary>
            public double ChApx;
            public int  GradT;
            public int GradP;
            /// <summary>
            /// Tepl of the first point of the step this point belongs to, used instead of Tepl when
            /// pairing.
            /// </summary>
            public double TeplEkv;
            /// <summary>
            /// PH, TH and STAB stay NaN when no partner point is found.
            /// </summary>
            public double PH;
            public double TH;
            public double STAB;
        }

        /// <summary>
        /// Order matters to Analyza: steps are formed from consecutive points, and partners are
        /// searched only later in the list.
        /// </summary>
        public System.Collections.ObjectModel.Collection<Bod> Body;

        /// <summary>
        /// Highest powers of Up and Ut; Koef is sized (StupenX + 1) by (StupenY + 1).
        /// </summary>
        public int StupenX;
        public int StupenY;

        /// <summary>
        /// 0 fits every power combination, 2 fits the fixed 17-term mask for degree 4 by 4, and any
        /// other value makes AproximaceMNC return -2.
        /// </summary>
        public int SpecPripad;


        public bool OptimalizovatProMH;
        /// <summary>
        /// Koef[x, y] multiplies Up^x·Ut^y; it is empty after a failed fit and 0 for terms the mask
        /// leaves out.
        /// </summary>
        public double[,] Koef;


        public AnalyzaDat()
        {
            StupenX = 1;
            StupenY = 1;
            SpecPripad = 0;
            OptimalizovatProMH = false;
            Body = new System.Collections.ObjectModel.Collection<Bod>();
        }

        /// <summary>
        /// Singular values below akr times the largest are treated as zero before solving; with a
        /// largest value of 2000, anything under 0.00002 is dropped.
        /// </summary>
        private double akr = 0.00000001;



        /// <summary>
        /// Multiplies o by itself p times; p of zero or below gives 1, so aks(0, 0) is 1 and the
        /// constant term always gets the factor 1.
        /// </summary>
        private double aks(double o, int p)
        //umocňování na celé ladné exponenty
        {
            double r = 1;
            int i;
            for (i = 0; i < p; i++)
            {
                r = r * o;
            }
            return r;
        }

        /// <summary>
        /// Sums M[i, j]·a^i·b^j, with i running from zero to the upper bound of the second
        /// dimension and j to that of the first.
        /// </summary>
        double akt(double[,] M, double a, double b)
        //provedení výpočtu  ti=1(A[i]umocn.X*b[i]umocn.Y)
        {
            int i, j;
            double r, s;
            r = 0;
            for (i = 0; i <= M.GetUpperBound(1); i++)
            {
                s = 0;
                for (j = 0; j <= M.GetUpperBound(0); j++)
                {
                    s = s + M[i, j] * aks(a, i) * aks(b, j);
                }
                r = r + s;
            }
            return r;
        }

        /// <summary>
        /// Returns |a2| with the sign of b3, a b3 of zero counting as positive; akz uses it to
        /// choose the reflection sign that avoids cancellation.
        /// </summary>
        double aku(double a2, double b3) { double r = 0; r = (b3 >= 0 ? System.Math.Abs(a2) : -System.Math.Abs(a2)); return r; }
        //přiřadí hodnotě a znaménko hodnoty b

        double akv(double a3, double b4) { double r = 0; r = (a3 > b4 ? a3 : b4); return r; }
        //výběr max z dvojice

        int akw(int a4, int b5) { int r = 0; r = (a4 < b5 ? a4 : b5); return r; }
        //výběr min z dvojice

        double akx(double a5, double b6)
        //dodatek invers. SVD     Převzato z knihy Numerické recepty
        {
            double r = 0;
            double af, ai;
            af = Math.Abs(a5);
            ai = Math.Abs(b6);
            // Computes sqrt(a5² + b6²) by factoring out the larger magnitude so the squares cannot
            // overflow; 3 and 4 take the else branch, 4·sqrt(1 + 0.5625) = 5, and two zeros give
            // 0.
            if (af > ai)
                r = af * Math.Sqrt(1.0 + (ai / af) * (ai / af));
            else
                r = (ai == 0.0 ? 0.0 : ai * Math.Sqrt(1.0 + (af / ai) * (af / ai)));
            return r;
        }

        /// <summary>
        /// Solves from the decomposition made by akz, with a holding U over m rows, b the n
        /// singular values and c holding V. It forms tmp = diag(1/b)·Uᵀ·d and then x = V·tmp, all
        /// 1-based.
        /// </summary>
        void aky(double[,] a, double[] b, double[,] c, int m, int n, double[] d, double[] x)
        /*Pokud jsou v poli [] hodnoty blízké nule, pak může dojít k nekonečnu v tomto programu.
        Nekonečno je vlastně dělení velmi malou hodnotou, takže ten výsledek je velice velký
        až obrovský. Vzniká tam reálné nebezpečí přetečení. Program zde neřeší tuto možnost.
        Přetečení může způsobit pád programu.*/
        //výpočet potřebný pro SVD
        {
            int i, j;
            double s;
            int k;
            double[] tmp = new double[n + 1];

            for (j = 1; j <= n; j++)
            {
                s = 0;
                // A zero singular value leaves tmp[j] at 0 instead of dividing, which is how the
                // caller's cut-off values are ignored.
                if (b[j] != 0)
                {
                    for (i = 1; i <= m; i++)
                    {
                        s = s + a[i, j] * d[i];
                    }
                    s = s / b[j];
                }
                tmp[j] = s;
            }
            for (j = 1; j <= n; j++)
            {
                s = 0;
                for (k = 1; k <= n; k++)
                {
                    s = s + c[j, k] * tmp[k];
                }
                x[j] = s;
            }
        }

        /// <summary>
        /// Singular value decomposition of the 1-based m×n matrix a. It overwrites a with U, puts
        /// the n singular values in w (non-negative, not sorted) and V in v, so the input equals
        /// U·diag(w)·Vᵀ. It reduces a to bidiagonal form by Householder reflections, accumulates V
        /// and U, then diagonalises by implicit-shift QR sweeps. Returns -1 if a value has not
        /// converged after 30 sweeps, else 0.
        /// </summary>
        int akz(double[,] a, int m, int n, double[] w, double[,] v)
        //Převzato z knihy Numerické recepty
        /*Pokud jsou v poli [] hodnoty blízké nule, pak může dojít k nekonečnu v tomto programu.
        Nekonečno je vlastně dělení velmi malou hodnotou, takže ten výsledek je velice velký
        až obrovský. Vzniká tam reálné nebezpečí přetečení. Program zde neřeší tuto možnost.
        Přetečení může způsobit pád programu.*/
        {
            int flag, i = -1, its, j, jj = 0, k, l = -1, p;
            double c, f, h, s, x, y, z;
            double anorm = 0, g = 0, scale = 0;
            // Holds the superdiagonal of the bidiagonal form. rv1[1] is zero, so the split search
            // below stops at l = 1 before w[0] would be read.
            double[] rv1 = new double[n + 1];

            // For each i, one reflection on column i zeroes the entries below the diagonal and one
            // on row i zeroes those right of the superdiagonal. Each column or row is first
            // divided by the sum of its absolute values and multiplied back afterwards, keeping
            // the squares in range.
            for (i = 1; i <= n; i++)
            {
                l = i + 1;
                rv1[i] = scale * g;
                g = s = scale = 0;
                if (i <= m)
                {
                    for (k = i; k <= m; k++)
                        scale += Math.Abs(a[k, i]);
                    if (scale != 0)
                    {
                        for (k = i; k <= m; k++)
                        {
                            a[k, i] = a[k, i] / scale;
                            s += a[k, i] * a[k, i];
                        }
                        f = a[i, i];
                        g = -aku(Math.Sqrt(s), f);
                        h = f * g - s;
                        a[i, i] = f - g;
                        for (j = l; j <= n; j++)
                        {
                            for (s = 0, k = i; k <= m; k++)
                                s += a[k, i] * a[k, j];
                            f = s / h;
                            for (k = i; k <= m; k++)
                                a[k, j] = a[k, j] + f * a[k, i];
                        }
                        for (k = i; k <= m; k++)
                            a[k, i] = a[k, i] * scale;
                    }
                }
                w[i] = scale * g;
                g = s = scale = 0.0;
                if (i <= m && i != n)
                {
                    for (k = l; k <= n; k++)
                        scale += Math.Abs(a[i, k]);
                    if (scale != 0)
                    {
                        for (k = l; k <= n; k++)
                        {
                            a[i, k] = a[i, k] / scale;
                            s += a[i, k] * a[i, k];
                        }
                        f = a[i, l];
                        g = -aku(Math.Sqrt(s), f);
                        h = f * g - s;
                        a[i, l] = f - g;
                        for (k = l; k <= n; k++)
                            rv1[k] = a[i, k] / h;
                        for (j = l; j <= m; j++)
                        {
                            for (s = 0, k = l; k <= n; k++)
                                s += a[j, k] * a[i, k];
                            for (k = l; k <= n; k++)
                                a[j, k] = a[j, k] + s * rv1[k];
                        }
                        for (k = l; k <= n; k++)
                            a[i, k] = a[i, k] * scale;
                    }
                }
                // Largest |w| + |rv1| so far; later a value counts as zero when adding its
                // magnitude to anorm leaves anorm unchanged in floating point.
                anorm = akv(anorm, Math.Abs(w[i]) + Math.Abs(rv1[i]));
            }
            // Builds V from the stored right reflections, from the last column back.
            for (i = n; i >= 1; i--)
            {
                if (i < n)
                {
                    if (g != 0)
                    {
                        for (j = l; j <= n; j++)
                            v[j, i] = ((a[i, j] / a[i, l]) / g);
                        for (j = l; j <= n; j++)
                        {
                            for (s = 0, k = l; k <= n; k++)
                                s += a[i, k] * v[k, j];
                            for (k = l; k <= n; k++)
                                v[k, j] = v[k, j] + s * v[k, i];
                        }
                    }
                    for (j = l; j <= n; j++)
                        v[i, j] = v[j, i] = 0.0;
                }
                v[i, i] = 1.0;
                g = rv1[i];
                l = i;
            }
            // Builds U in place over min(m, n) columns; a zero w[i] turns column i into a unit
            // vector.
            for (i = akw(m, n); i >= 1; i--)
            {
                l = i + 1;
                g = w[i];
                for (j = l; j <= n; j++)
                    a[i, j] = 0.0;
                if (g != 0)
                {
                    g = 1.0 / g;
                    for (j = l; j <= n; j++)
                    {
                        for (s = 0, k = l; k <= m; k++)
                            s += a[k, i] * a[k, j];
                        f = (s / a[i, i]) * g;
                        for (k = i; k <= m; k++)
                            a[k, j] = a[k, j] + f * a[k, i];
                    }
                    for (j = i; j <= m; j++)
                        a[j, i] = a[j, i] * g;
                }
                else
                    for (j = i; j <= m; j++)
                        a[j, i] = 0.0;
                a[i, i] = a[i, i] + 1.0;
            }
            // Diagonalises from the bottom: for each k, sweeps until the superdiagonal element
            // above w[k] vanishes.
            for (k = n; k >= 1; k--)
            {
                for (its = 1; its <= 30; its++)
                {
                    flag = 1;
                    // Finds the lowest l above which the matrix splits: either rv1[l] is
                    // negligible (flag 0), or w[l - 1] is (flag stays 1).
                    for (l = k; l >= 1; l--)
                    {
                        jj = l - 1;
                        if (Math.Abs(rv1[l]) + anorm == anorm)
                        {
                            flag = 0;
                            break;
                        }
                        if (Math.Abs(w[jj]) + anorm == anorm)
                            break;
                    }
                    // With w[l - 1] negligible, Givens rotations cancel rv1[l..k] into the
                    // diagonal and are applied to the columns of U.
                    if (flag != 0)
                    {
                        c = 0.0;
                        s = 1.0;
                        for (i = l; i <= k; i++)
                        {
                            f = s * rv1[i];
                            rv1[i] = c * rv1[i];
                            if (Math.Abs(f) + anorm == anorm)
                                break;
                            g = w[i];
                            h = akx(f, g);
                            w[i] = h;
                            h = 1.0 / h;
                            c = g * h;
                            s = -f * h;
                            for (j = 1; j <= m; j++)
                            {
                                y = a[j, jj];
                                z = a[j, i];
                                a[j, jj] = y * c + z * s;
                                a[j, i] = z * c - y * s;
                            }
                        }
                    }
                    z = w[k];
                    // Converged: a negative w[k] is made positive by flipping it and column k of
                    // V.
                    if (l == k)
                    {
                        if (z < 0.0)
                        {
                            w[k] = -z;
                            for (j = 1; j <= n; j++)
                                v[j, k] = -v[j, k];
                        }
                        break;
                    }
                    if (its == 30)
                        return -1;
                    // Takes a shift from the bottom 2×2 minor, then does one implicit QR sweep
                    // from l to k, applying each rotation to V and U.
                    x = w[l];
                    jj = k - 1;
                    y = w[jj];
                    g = rv1[jj];
                    h = rv1[k];
                    f = ((y - z) * (y + z) + (g - h) * (g + h)) / (2.0 * h * y);
                    g = akx(f, 1.0);
                    f = ((x - z) * (x + z) + h * ((y / (f + aku(g, f))) - h)) / x;
                    c = s = 1.0;
                    for (j = l; j <= jj; j++)
                    {
                        i = j + 1;
                        g = rv1[i];
                        y = w[i];
                        h = s * g;
                        g = c * g;
                        z = akx(f, h);
                        rv1[j] = z;
                        c = f / z;
                        s = h / z;
                        f = x * c + g * s;
                        g = g * c - x * s;
                        h = y * s;
                        y = y * c;
                        for (p = 1; p <= n; p++)
                        {
                            x = v[p, j];
                            z = v[p, i];
                            v[p, j] = x * c + z * s;
                            v[p, i] = z * c - x * s;
                        }
                        z = akx(f, h);
                        w[j] = z;
                        // If z is 0, the rotation is arbitrary and c and s keep their previous
                        // values.
                        if (z != 0)
                        {
                            z = 1.0 / z;
                            c = f * z;
                            s = h * z;
                        }
                        f = c * g + s * y;
                        x = c * y - s * g;
                        for (p = 1; p <= m; p++)
                        {
                            y = a[p, j];
                            z = a[p, i];
                            a[p, j] = y * c + z * s;
                            a[p, i] = z * c - y * s;
                        }
                    }
                    rv1[l] = 0;
                    rv1[k] = f;
                    w[k] = x;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 on success, -2 for an unsupported SpecPripad or for case 2 without degree 4 by
        /// 4, and -1 when akz does not converge; both failures leave Koef empty. Rada counts the
        /// unknowns: in case 0 with StupenX 2 and StupenY 1 it is 3·2 = 6.
        /// </summary>
        public int AproximaceMNC()
        {
            int i;
            int x, y;
            bool bw;
            // Mask for case 2: P[x, y] = 1 keeps the Up^x·Ut^y term. In case 0 it is never read,
            // because the SpecPripad == 0 test short-circuits first, so degrees above 4 do not
            // index past its 5×5 size.
            int[,] Pom = new int[5, 5];
            int[,] P = Pom;

            int Err = -2;
            
            int Delka = Body.Count;

            int Rada;
            switch (SpecPripad)
            {
                case 0:
                    Rada = (StupenX + 1) * (StupenY + 1);
                    break;
                case 2:
                    bw = !(StupenX == 4 && StupenY == 4);
                    if (bw) { Koef = new double[0, 0]; Err = -2; return Err; }
                    Rada = 17;
                    // Row counts 5, 5, 3, 2 and 2 give the 17 in Rada; the two must agree.
                    P[0,0] = 1; P[0, 1] = 1; P[0, 2] = 1; P[0, 3] = 1; P[0, 4] = 1;
                    P[1, 0] = 1; P[1, 1] = 1; P[1, 2] = 1; P[1, 3] = 1; P[1, 4] = 1;
                    P[2, 0] = 1; P[2, 1] = 1; P[2, 2] = 1; P[2, 3] = 0; P[2, 4] = 0;
                    P[3, 0] = 1; P[3, 1] = 1; P[3, 2] = 0; P[3, 3] = 0; P[3, 4] = 0;
                    P[4, 0] = 1; P[4, 1] = 1; P[4, 2] = 0; P[4, 3] = 0; P[4, 4] = 0;
                    break;
                case 1:
                default:
                    Koef = new double[0, 0];
                    return Err;
            }

            // Arrays are one larger than needed and index 0 is unused, because akz and aky work
            // 1-based.
            double[,] MA = new double[Delka + 1, Rada + 1];

            double[,] MV = new double[Rada + 1, Rada + 1];
            double[] MW = new double[Rada + 1];

            double[] PravaStrana = new double[Delka + 1];
            double[] VysledekU = new double[Rada + 1];

            // Maxup and Maxud become reciprocals of the largest |Up| and |Ut| among points with
            // Vaha above zero, so the scaled inputs lie in [-1, 1] and high powers stay in range.
            // A largest |Up| of 250 gives Maxup 0.004, and an all-zero column gives 1. Maxu stays
            // the largest |Tlak| itself.
            double Maxu, Maxud, Maxup;
            Maxud = 0; Maxup = 0; Maxu = 0;
            for (i = 0; i < Delka; i++)
            {
                Bod B = Body[i];
                if (B.Vaha > 0)
                {
                    if (Maxup < Math.Abs(Body[i].Up)) Maxup = Math.Abs(B.Up);
                    if (Maxud < Math.Abs(Body[i].Ut)) Maxud = Math.Abs(B.Ut);
                    if (Maxu < Math.Abs(Body[i].Tlak)) Maxu = Math.Abs(B.Tlak);
                }
            }
            if (Maxup != 0) Maxup = 1.0 / Maxup; else Maxup = 1;
            if (Maxud != 0) Maxud = 1.0 / Maxud; else Maxud = 1;

            int K;
            // Row i is built from Body[i - 1]. K runs over the kept terms in x-outer, y-inner
            // order, the same order that later maps VysledekU back to Koef.
            for (i = 1; i <= Delka; i++)
            {
               #region
                Bod B = Body[i - 1];
                K = 1;

                // With OptimalizovatProMH both sides of the row are multiplied by Maxu / Tlak (by 1
                // where Tlak is 0), so residuals count relative to pressure; with Maxu 10 and Tlak 2
                // the row weighs 5.
                double Maxtlak = (OptimalizovatProMH && B.Tlak != 0) ? (Maxu / B.Tlak) : 1;

                int a;
                int b;
                for (x = 0; x <= this.StupenX; x++)
                {
                    for (y = 0; y <= this.StupenY; y++)
                    {
                        a = x; b = y;
                        if ((SpecPripad == 0) || (P[x , y] == 1))
                        {
                            // Every kept term advances K even when the row is zeroed, so columns
                            // stay aligned across rows.
                            if (!(double.IsNaN(B.Up) || double.IsNaN(B.Ut) || !(B.Vaha > 0)))
                                MA[i, K++] = B.Vaha * aks(B.Up * Maxup, a) * aks(B.Ut * Maxud, b) * Maxtlak;
                            else MA[i, K++] = 0;
                        }
                    }
                }

                if (!(double.IsNaN(B.Etalon) || !(B.Vaha > 0)))
                    PravaStrana[i] = B.Etalon * Maxtlak;
                else PravaStrana[i] = 0;
                #endregion
            }
            int jj;

            // akz overwrites MA with U, and fills MW and MV with the singular values and V.
            jj = akz(MA, Delka, Rada, MW, MV);
            if (jj < 0)
            {
                Err = -1;
                Koef = new double[0, 0];
                return Err;
            }
            double Max = 0;

            for (i = 1; i <= Rada; i++)
            {
                if (MW[i] > Max)
                {
                    Max = MW[i];
                }
            }
            // Zeroing these makes aky skip them, so nearly dependent terms do not inflate the
            // solution.
            double MaxVl = akr * Max;
            for (i = 1; i <= Rada; i++)
            {
                if (MW[i] < MaxVl)
                {
                    MW[i] = 0;
                }
            }

            aky(MA, MW, MV, Delka, Rada, PravaStrana, VysledekU);

            // Undoes the scaling: the fit used (Up·Maxup)^x·(Ut·Maxud)^y, so the raw coefficient
            // is u·Maxup^x·Maxud^y. With Maxup 0.004 and x 2, u is multiplied by 0.000016.
            Koef = new double[StupenX + 1, StupenY + 1];
            i = 1;
            for (x = 0; x <= this.StupenX; x++)
            {
                for (y = 0; y <= this.StupenY; y++)
                {
                    if ((SpecPripad == 0) || (P[x , y] == 1))
                    {
                        Koef[x , y] = VysledekU[i++] * aks(Maxup, x) * aks(Maxud, y);
                    }
                }
            }
            // Evaluates the raw polynomial for every point with numeric Up and Ut, including those
            // with Vaha zero or below, and clears PH, TH and STAB, which depended on the previous
            // ChApx.
            for (i = 0; i < Delka; i++)
            {
                Bod B = Body[i];
                if (!(double.IsNaN(B.Up) || double.IsNaN(B.Ut)))
                {
                    double sum = 0;
                    for (x = 0; x <= this.StupenX; x++)
                    {
                        for (y = 0; y <= this.StupenY; y++)
                        {
                            sum += this.Koef[x, y] * aks(B.Up, x) * aks(B.Ut, y);
                        }
                    }
                    B.ApxX = sum;
                    B.ChApx = sum - B.Etalon;
                }
                B.PH = B.TH = B.STAB = double.NaN;
                Body[i] = B;
            }
            Err = 0;
            return Err;
        }

        /// <summary>
        /// Returns -1 for an empty Body, otherwise 0. Passes over Body mark steps and gradients,
        /// reset results, pair by Tlak for PH, then pair by Tepl for TH and STAB.
        /// </summary>
        public int Analyza()
        {
            int akEnd;
            bool bw;
            AnalyzaDat.Bod fNew;
            int i;
            // TOLERANCETEMP is an absolute difference in Tepl. TOLERANCETLAK is a fraction of
            // pmaxabs, so with pmaxabs 200, Tlak values closer than 2 count as equal.
            const double TOLERANCETEMP = 3;
            const double TOLERANCETLAK = 0.01;
            bw = Body.Count >= 1;
            if (!bw)
            {
                akEnd = -1;
            }
            else
            {
                #region
                double pminabs = double.PositiveInfinity; double pmaxabs = double.NegativeInfinity;
                double tminabs = double.PositiveInfinity; double tmaxabs = double.NegativeInfinity;
                foreach(Bod B in Body)
                {
                    if (B.Tlak < pminabs) pminabs = B.Tlak;
                    if (B.Tlak > pmaxabs) pmaxabs = B.Tlak;

                    if (B.Tepl < tminabs) tminabs = B.Tepl;
                    if (B.Tepl > tmaxabs) tmaxabs = B.Tepl;
                }
                // Only pmaxabs is used below; a value of 0 becomes 1 so the relative Tlak tests
                // never divide by zero.
                if (pmaxabs == 0) pmaxabs = 1;
                #region Gradt
                // Starting TPrev at negative infinity forces point 0 to open a step, so Body[i -
                // 1] is never read for i = 0.
                double TPrev = double.NegativeInfinity; int oPrev = -1;
                for (i = 0; i < this.Body.Count; i++)
                {
                    fNew = (this.Body[i]);
                    bool zmena;
                    if ((Math.Abs(Body[i].Tepl - TPrev) > TOLERANCETEMP) || (fNew.Operace != oPrev))
                    {
                        bw = fNew.Operace != oPrev;
                        // On a change of Operace, GradT depends only on Tepl: -1 below 1, 1 above
                        // 39, 0 between. Within one Operace it is the sign of the jump, so 20 to
                        // 25 gives 1.
                        if (bw)
                        {
                            oPrev = fNew.Operace;
                            fNew.GradT = 0;
                            bw = fNew.Tepl < 1;
                            if (bw)
                            {
                                fNew.GradT = -1;
                            }
                            bw = fNew.Tepl > 39;
                            if (bw)
                            {
                                fNew.GradT = 1;
                            }
                        }
                        else
                        {
                            fNew.GradT = System.Math.Sign(fNew.Tepl - TPrev);
                        }
                        TPrev = fNew.Tepl;
                        zmena = true;
                    }
                    else
                    {
                        // Points inside a step copy GradT from the point before.
                        fNew.GradT = this.Body[i - 1].GradT;
                        zmena = false;
                    }
                    fNew.TeplEkv = TPrev;
                    fNew.GradP = 0;
                    // Inside a step, Tlak is compared with the previous point; with pmaxabs 100,
                    // Tlak 10 then 12 gives 0.02 > 0.01 and GradP 1.
                    bw = !zmena && i > 0;
                    if (bw)
                    {
                        if (Math.Abs(fNew.Tlak - this.Body[i - 1].Tlak) / pmaxabs > TOLERANCETLAK)
                        {
                            fNew.GradP = System.Math.Sign(fNew.Tlak - this.Body[i - 1].Tlak);
                        }
                    }
                    bw = (fNew.GradP == 0);
                    if (bw)   //nestalo se
                    {
                        // If GradP is still 0, it looks ahead: when the next point's Tepl is
                        // within 3 and its Tlak differs beyond tolerance, the sign of that change
                        // is used.
                        bw = (i < (this.Body.Count - 1)) && (Math.Abs(this.Body[i + 1].Tepl - fNew.Tepl) <= TOLERANCETEMP) && (Math.Abs(this.Body[i + 1].Tlak - fNew.Tlak) / pmaxabs > TOLERANCETLAK);
                        if (bw)
                        {
                            fNew.GradP = System.Math.Sign(this.Body[i + 1].Tlak - fNew.Tlak);
                        }
                    }
                    Body[i] = fNew;
                }
                #endregion
                i = 0;
                // These loops test the end after the body, which works because Body holds at least
                // one point here.
                while (true)
                {
                    Bod a = Body[i];
                    a.STAB = double.NaN;
                    a.TH = a.STAB = a.PH = double.NaN;
                    Body[i] = a;
                    i++;
                    if (i >= Body.Count) break;
                }

                int j;
                i = 0;
                double Stab;
                // For each point with GradP not 0, searches later points of the same Operace while
                // TeplEkv stays within 3. The first point with equal Tlak within tolerance and
                // opposite GradP gives PH = (b.ChApx - a.ChApx)·a.GradP, stored on both points;
                // GradP 1 with ChApx 0.2 and 0.5 gives 0.3.
                while (true)
                {
                    Bod a = Body[i];
                    // The NaN goes only into the copy, and Body[i] is written back only on a
                    // match. So a PH left on this point earlier as a partner survives when it
                    // finds no partner of its own.
                    a.PH = Stab = double.NaN;
                    j = i + 1;
                    if (a.GradP != 0)
                    {
                        while (j < Body.Count && Math.Abs(a.TeplEkv - Body[j].TeplEkv) < TOLERANCETEMP && a.Operace == Body[j].Operace)
                        {
                            Bod b = Body[j];
                            if (Math.Abs(a.Tlak - b.Tlak) / pmaxabs < TOLERANCETLAK && (a.GradP == -b.GradP))
                            {
                                b.PH = Stab = (b.ChApx - a.ChApx) * a.GradP;
                                a.PH = Stab;
                                Body[i] = a;
                                Body[j] = b;
                                break;
                            }
                            j++;
                        }
                    }
                    i++;
                    if (i >= Body.Count) break;
                }
                // The first later point with TeplEkv within 3, opposite GradT, equal Tlak within
                // tolerance and equal GradP and Operace sets TH = (b.ChApx - a.ChApx)·a.GradT, on
                // the earlier point only. This search does not stop when TeplEkv moves away.
                i = 0;
                while (true)
                {
                    Bod a = Body[i];
                    a.TH = double.NaN;
                    j = i + 1;
                    if (a.GradT != 0)
                    {
                        while (j < Body.Count)
                        {
                            Bod b = Body[j];
                            if (Math.Abs(a.TeplEkv - b.TeplEkv) < TOLERANCETEMP && (a.GradT == -b.GradT) && (Math.Abs(a.Tlak - b.Tlak) / pmaxabs < TOLERANCETLAK) && (a.GradP == b.GradP) && (a.Operace == Body[j].Operace))
                            {
                                a.TH = (b.ChApx - a.ChApx) * a.GradT;
                                Body[i] = a;
                                break;
                            }
                            j++;
                        }
                    }
                    i++;
                    if (i >= Body.Count) break;
                }
                // Compares with every later point that matches as in the TH pass but has the same
                // GradT. It keeps the signed difference b.ChApx - a.ChApx of largest magnitude, so
                // 0.1 and -0.3 give -0.3; with GradT 0 or no match, STAB stays NaN.
                i = 0;
                while (true)
                {
                    Bod a = Body[i];
                    a.STAB = double.NaN;
                    j = i + 1;
                    if (a.GradT != 0)
                    {
                        while (j < Body.Count)
                        {
                            Bod b = Body[j];
                            if (Math.Abs(a.TeplEkv - b.TeplEkv) < TOLERANCETEMP && (a.GradT == b.GradT) && (Math.Abs(a.Tlak - b.Tlak) / pmaxabs < TOLERANCETLAK) && (a.GradP == b.GradP) && (a.Operace == Body[j].Operace))
                            {
                                Stab = b.ChApx - a.ChApx;
                                if (double.IsNaN(a.STAB))
                                    a.STAB = Stab;
                                if (Math.Abs(Stab) > Math.Abs(a.STAB))
                                    a.STAB = Stab;
                            }
                            j++;
                        }
                    }
                    Body[i] = a;
                    i++;
                    if (i >= Body.Count) break;
                }
                akEnd = 0;
                #endregion
            }
            return akEnd;
        }

    }
}
