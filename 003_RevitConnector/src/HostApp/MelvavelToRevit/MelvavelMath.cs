/*
 * Numeric helpers for placing design data in Revit: flat 16-element 4x4 matrices, length-unit
 * factors to feet, and a solver that fits a rotation and translation taking reference points onto
 * current points. The 4x4 helpers treat the flat array as row-major and transform row vectors [x y
 * z 1], with translation in elements 12 to 14. SolveRigidTransform works on centroid-centred
 * points: exactly three use orthonormal frames built on the longest triangle edge, and four or
 * more use a least-squares linear map that is then orthonormalized with Gram-Schmidt. It returns a
 * row-major 3x3 that RotationToAxisAngle can turn into an axis and angle. The one shared state is
 * the flag that limits the unknown-unit warning to a single log entry.
 */
using System;
using System.Collections.Generic;
using melvavel;
using RevitConnector.Plugin;

namespace RevitConnector.HostApp.MelvavelToRevit
{
    public static class MelvavelMath
    {
        private static bool _unknownUnitWarned;

        /// <summary>
        /// Returns a new array on each call, so callers may modify it.
        /// </summary>
        public static double[] Identity()
        {
            return new double[] { 1,0,0,0, 0,1,0,0, 0,0,1,0, 0,0,0,1 };
        }

        /// <summary>
        /// A null matrix yields the identity. Each matrix[c] fills elements 4c to 4c+3, so the
        /// fourth entry of each group (W) is the projective term that TransformPoint reads.
        /// </summary>
        public static double[] FromMelvavel(Matrix4d matrix)
        {
            if (matrix == null)
            {
                return Identity();
            }

            var m = new double[16];
            for (var c = 0; c < 4; c++)
            {
                var column = matrix[c];
                m[c * 4] = column.X;
                m[c * 4 + 1] = column.Y;
                m[c * 4 + 2] = column.Z;
                m[c * 4 + 3] = column.W;
            }
            return m;
        }

        /// <summary>
        /// A plain row-major product. Since TransformPoint multiplies the row vector by the matrix,
        /// TransformPoint(Multiply(a, b), p) applies a first and then b.
        /// </summary>
        public static double[] Multiply(double[] a, double[] b)
        {
            var r = new double[16];
            for (var row = 0; row < 4; row++)
            {
                for (var col = 0; col < 4; col++)
                {
                    r[row * 4 + col] =
                        a[row * 4 + 0] * b[0 + col] +
                        a[row * 4 + 1] * b[4 + col] +
                        a[row * 4 + 2] * b[8 + col] +
                        a[row * 4 + 3] * b[12 + col];
                }
            }
            return r;
        }

        /// <summary>
        /// Computes [x y z 1]·m. The homogeneous divide happens only when w is neither near 1 nor
        /// near 0; at w ≈ 0 the coordinates stay undivided. The scale applies last, e.g. x = 304.8
        /// through the identity with scale UnitToFeet(Millimeter) gives 1.0.
        /// </summary>
        public static void TransformPoint(double[] m, double x, double y, double z, double scale, out double ox, out double oy, out double oz)
        {
            var x0 = x * m[0] + y * m[4] + z * m[8] + m[12];
            var y0 = x * m[1] + y * m[5] + z * m[9] + m[13];
            var z0 = x * m[2] + y * m[6] + z * m[10] + m[14];
            var w = x * m[3] + y * m[7] + z * m[11] + m[15];
            if (Math.Abs(w) > 1e-12 && Math.Abs(w - 1.0) > 1e-12)
            {
                x0 /= w;
                y0 /= w;
                z0 /= w;
            }
            ox = x0 * scale;
            oy = y0 * scale;
            oz = z0 * scale;
        }

        /// <summary>
        /// Determinant of the upper-left 3x3 block (elements 0-2, 4-6, 8-10); a negative value
        /// means the transform mirrors.
        /// </summary>
        public static double Determinant3(double[] m)
        {
            return
                m[0] * (m[5] * m[10] - m[6] * m[9]) -
                m[1] * (m[4] * m[10] - m[6] * m[8]) +
                m[2] * (m[4] * m[9] - m[5] * m[8]);
        }

        /// <summary>
        /// MELVAVEL LengthSetting.Unit to feet factor (Revit internal unit).
        /// Unknown unit: log once and fallback to Millimeter (factor 0.0032808398950131233).
        /// </summary>
        public static double UnitToFeet(Unit unit)
        {
            switch (unit)
            {
                case Unit.Millimeter: return 1.0 / 304.8;          // 0.0032808398950131233
                case Unit.Centimeter: return 1.0 / 30.48;          // 0.03280839895013123
                case Unit.Inch: return 1.0 / 12.0;                 // 0.08333333333333333
                case Unit.Foot: return 1.0;
                case Unit.Meter: return 1.0 / 0.3048;              // 3.280839895013123
            }

            // The flag is static, so the warning appears at most once per process no matter how
            // many unknown units arrive.
            if (!_unknownUnitWarned)
            {
                _unknownUnitWarned = true;
                PluginLog.Error($"MelvavelMath: unknown length unit '{unit}', fallback to MMeter scale", null);
            }
            return 1.0 / 304.8;
        }

        /// <summary>
        /// Solves the rigid transform (rotation + translation) mapping refs onto curs.
        /// 3 points: rotation from orthonormal frames built on the longest triangle edge.
        /// Four or more points: least-squares linear fit, orthonormalized to a rotation.
        /// Rotation is a row-major 3x3 matrix.
        /// Status: Ok = rigid fit; Mirror = det &lt; 0; NonRigid = residual exceeds tolerance;
        /// Degenerate = unsolvable (points collinear/coincident etc.); TooFewPoints = fewer than 3
        /// points or differing counts.
        /// </summary>
        public static RigidSolveStatus SolveRigidTransform(IList<double[]> refs, IList<double[]> curs,
            out double[] rotation, out double[] translation, out double residualMax, out double spread)
        {
            // Any count mismatch or fewer than three pairs fails early, with rotation left as all
            // zeros rather than the identity. Each point needs at least three components.
            int n = Math.Min(refs.Count, curs.Count);
            rotation = new double[9];
            translation = new double[3];
            residualMax = 0;
            spread = 0;
            if (refs.Count != curs.Count || n < 3)
            {
                return RigidSolveStatus.TooFewPoints;
            }

            // Centroids; both fit paths work on offsets from them and derive translation as curC −
            // R·refC.
            var refC = new double[3];
            var curC = new double[3];
            for (var i = 0; i < n; i++)
            {
                for (var k = 0; k < 3; k++)
                {
                    refC[k] += refs[i][k];
                    curC[k] += curs[i][k];
                }
            }
            for (var k = 0; k < 3; k++)
            {
                refC[k] /= n;
                curC[k] /= n;
            }

            // On this path residualMax and spread stay 0. A Degenerate result leaves translation
            // at zero.
            if (n == 3)
            {
                var st3 = SolveRigid3(refs, curs, refC, curC, out var r3);
                rotation = r3;
                if (st3 == RigidSolveStatus.Ok || st3 == RigidSolveStatus.Mirror)
                {
                    translation = new double[] {
                        curC[0] - (r3[0] * refC[0] + r3[1] * refC[1] + r3[2] * refC[2]),
                        curC[1] - (r3[3] * refC[0] + r3[4] * refC[1] + r3[5] * refC[2]),
                        curC[2] - (r3[6] * refC[0] + r3[7] * refC[1] + r3[8] * refC[2])
                    };
                }
                return st3;
            }

            // Least-squares linear fit M = C2 * C1^-1, orthonormalized to R; t = curC - R refC.
            var m = new double[9];
            var c1 = new double[9]; // Σ p p^T (centered refs)
            var c2 = new double[9]; // Σ q p^T (centered curs x centered refs)
            // Mean squared distance of the reference points from their centroid, used as the scale
            // for the degeneracy tests below.
            var second = 0.0;
            for (var i = 0; i < n; i++)
            {
                var ax = refs[i][0] - refC[0];
                var ay = refs[i][1] - refC[1];
                var az = refs[i][2] - refC[2];
                var cxq = curs[i][0] - curC[0];
                var cyq = curs[i][1] - curC[1];
                var czq = curs[i][2] - curC[2];
                second += ax * ax + ay * ay + az * az;
                for (var r = 0; r < 3; r++)
                {
                    var refComp = r == 0 ? ax : (r == 1 ? ay : az);
                    var curComp = r == 0 ? cxq : (r == 1 ? cyq : czq);

                    c1[r * 3] += refComp * ax;
                    c1[r * 3 + 1] += refComp * ay;
                    c1[r * 3 + 2] += refComp * az;

                    c2[r * 3] += curComp * ax;
                    c2[r * 3 + 1] += curComp * ay;
                    c2[r * 3 + 2] += curComp * az;
                }
            }
            second /= n;
            // All reference points (nearly) coincide, so no direction can be fitted.
            if (second <= 1e-12)
            {
                return RigidSolveStatus.Degenerate;
            }

            // Coplanar refs leave c1 singular; the plane normal is then added to both scatter
            // matrices so the in-plane fit extends to a full rotation.
            var trace = c1[0] + c1[4] + c1[8];
            if (Math.Abs(Determinant3x3(c1)) < 1e-10 * second * second * second)
            {
                var bi = 0;
                var bj = 1;
                var best = 0.0;
                for (var i = 0; i < 2; i++)
                {
                    for (var j = i + 1; j < 3; j++)
                    {
                        var cr = ColumnCross(c1, i, j);
                        var l = cr[0] * cr[0] + cr[1] * cr[1] + cr[2] * cr[2];
                        if (l > best) { best = l; bi = i; bj = j; }
                    }
                }
                var lr = Math.Sqrt(best);
                if (lr > 1e-10 * trace * trace)
                {
                    var nr = ColumnCross(c1, bi, bj);
                    var nc = ColumnCross(c2, bi, bj);
                    var lc = Math.Sqrt(nc[0] * nc[0] + nc[1] * nc[1] + nc[2] * nc[2]);
                    for (var r = 0; r < 3; r++)
                    {
                        for (var c = 0; c < 3; c++)
                        {
                            c1[r * 3 + c] += trace * nr[r] * nr[c] / (lr * lr);
                            if (lc > 1e-300)
                            {
                                c2[r * 3 + c] += trace * nc[r] * nr[c] / (lc * lr);
                            }
                        }
                    }
                }
            }

            var inv = Invert3x3(c1);
            // The threshold grows with second³ because the determinant of c1 scales with length to
            // the sixth, which makes the test unit-independent. Coplanar reference points are
            // completed with their plane normal above, so only collinear ones end as Degenerate.
            if (inv == null || Math.Abs(Determinant3x3(c1)) < 1e-10 * second * second * second)
            {
                return RigidSolveStatus.Degenerate;
            }
            // m = c2·c1⁻¹, the linear map that best takes centred refs onto centred curs in the
            // least-squares sense.
            for (var r = 0; r < 3; r++)
            {
                for (var c = 0; c < 3; c++)
                {
                    m[r * 3 + c] = c2[r * 3] * inv[0 * 3 + c] + c2[r * 3 + 1] * inv[1 * 3 + c] + c2[r * 3 + 2] * inv[2 * 3 + c];
                }
            }

            // Spread is the largest distance of a reference point from the reference centroid,
            // e.g. 5.0 for points up to 5 units out.
            for (var i = 0; i < n; i++)
            {
                var ax = refs[i][0] - refC[0];
                var ay = refs[i][1] - refC[1];
                var az = refs[i][2] - refC[2];
                spread = Math.Max(spread, Math.Sqrt(ax * ax + ay * ay + az * az));
            }

            // Decided on the raw fit. Gram-Schmidt keeps the sign of the determinant, so the
            // matrix returned stays a reflection.
            var det = Determinant3x3(m);
            if (det < 0)
            {
                // Mirror: return the orthonormalized matrix and its translation.
                Orthonormalize3x3(m);
                rotation = m;
                translation = new double[] {
                    curC[0] - (m[0] * refC[0] + m[1] * refC[1] + m[2] * refC[2]),
                    curC[1] - (m[3] * refC[0] + m[4] * refC[1] + m[5] * refC[2]),
                    curC[2] - (m[6] * refC[0] + m[7] * refC[1] + m[8] * refC[2])
                };
                // No residual test runs on this path.
                residualMax = 0;
                return RigidSolveStatus.Mirror;
            }

            // Replaces the fit by an orthonormal matrix derived column by column; it is not
            // guaranteed to be the closest rotation.
            Orthonormalize3x3(m);

            var tx = curC[0] - (m[0] * refC[0] + m[1] * refC[1] + m[2] * refC[2]);
            var ty = curC[1] - (m[3] * refC[0] + m[4] * refC[1] + m[5] * refC[2]);
            var tz = curC[2] - (m[6] * refC[0] + m[7] * refC[1] + m[8] * refC[2]);
            translation = new double[] { tx, ty, tz };

            // Residuals use the original points with the orthonormalized rotation, so any shear or
            // scale in the data shows up here.
            for (var i = 0; i < n; i++)
            {
                var ox = m[0] * refs[i][0] + m[1] * refs[i][1] + m[2] * refs[i][2] + tx;
                var oy = m[3] * refs[i][0] + m[4] * refs[i][1] + m[5] * refs[i][2] + ty;
                var oz = m[6] * refs[i][0] + m[7] * refs[i][1] + m[8] * refs[i][2] + tz;

                var dx = ox - curs[i][0];
                var dy = oy - curs[i][1];
                var dz = oz - curs[i][2];
                residualMax = Math.Max(residualMax, Math.Sqrt(dx * dx + dy * dy + dz * dz));
            }

            // Residual above 1% of the spread: NonRigid (rotation is left unset).
            if (residualMax > Math.Max(spread * 0.01, 1e-9))
            {
                // E.g. spread 5.0 gives a tolerance of 0.05, so a residual of 0.06 fails;
                // translation is then set, but rotation is still all zeros.
                return RigidSolveStatus.NonRigid;
            }

            // The only place rotation is assigned on the four-or-more path.
            rotation = m;
            return RigidSolveStatus.Ok;
        }

        // ----- 3 points: rotation between frames built on the longest triangle edge -----

        private static RigidSolveStatus SolveRigid3(IList<double[]> refs, IList<double[]> curs,
            double[] pc, double[] qc, out double[] rotation)
        {
            // Zeros remain if a frame cannot be built.
            rotation = new double[9];

            // Use the longest edge of the reference triangle as the first frame axis.
            var a = 0;
            var b = 1;
            var c = 2;
            var dAB = Dist2(refs[0], refs[1]);
            var dAC = Dist2(refs[0], refs[2]);
            var dBC = Dist2(refs[1], refs[2]);
            // E.g. dAB = 4, dAC = 9, dBC = 1 selects a = 0, b = 2, c = 1; ties favour AC, then BC.
            // Comparing squared lengths gives the same order as the lengths.
            if (dAC >= dAB && dAC >= dBC) { a = 0; b = 2; c = 1; }
            else if (dBC >= dAB && dBC >= dAC) { a = 1; b = 2; c = 0; }

            // The same index permutation applies to both sets, so point correspondence is kept.
            var refEdge = Sub(refs[b], refs[a]);
            var refSide = Sub(refs[c], refs[a]);
            var curEdge = Sub(curs[b], curs[a]);
            var curSide = Sub(curs[c], curs[a]);

            double[] uf1;
            double[] uf2;
            // Fails when the longest edge has zero length or the third point is (nearly) on its
            // line.
            if (!MakeFrame(refEdge, refSide, out uf1) || !MakeFrame(curEdge, curSide, out uf2))
            {
                return RigidSolveStatus.Degenerate;
            }

            // R = F2·F1ᵀ, so R maps each axis of the reference frame onto the matching axis of the
            // current frame.
            for (var ri = 0; ri < 3; ri++)
            {
                for (var ci = 0; ci < 3; ci++)
                {
                    rotation[ri * 3 + ci] =
                        uf2[ri * 3] * uf1[ci * 3] +
                        uf2[ri * 3 + 1] * uf1[ci * 3 + 1] +
                        uf2[ri * 3 + 2] * uf1[ci * 3 + 2];
                }
            }
            if (Determinant3x3(rotation) < 0) return RigidSolveStatus.Mirror;
            return RigidSolveStatus.Ok;
        }

        /// <summary>Builds an orthonormal frame (columns: u1 direction, u2 part orthogonal to it,
        /// their cross product). False when u1 is zero or u2 is (nearly) collinear with it.</summary>
        private static bool MakeFrame(double[] u1, double[] u2, out double[] frame)
        {
            // Column k occupies elements k, k+3 and k+6 of the row-major array.
            frame = new double[9];
            var l1 = Math.Sqrt(u1[0] * u1[0] + u1[1] * u1[1] + u1[2] * u1[2]);
            if (l1 < 1e-9)
            {
                return false;
            }
            var e1 = u1[0] / l1;
            var e2 = u1[1] / l1;
            var e3 = u1[2] / l1;
            // Removes the part of u2 along u1, leaving the perpendicular remainder.
            var dot = u2[0] * e1 + u2[1] * e2 + u2[2] * e3;
            var rx = u2[0] - dot * e1;
            var ry = u2[1] - dot * e2;
            var rz = u2[2] - dot * e3;
            var lr = Math.Sqrt(rx * rx + ry * ry + rz * rz);
            var l2 = Math.Sqrt(u2[0] * u2[0] + u2[1] * u2[1] + u2[2] * u2[2]);
            // Rejects u2 when the perpendicular part is under 1e-4 of its length, e.g. u1 =
            // (10,0,0) and u2 = (5,0.0004,0) give lr = 0.0004 < 0.0005.
            if (l2 < 1e-12 || lr < 1e-4 * l2)
            {
                return false;
            }
            var w1 = rx / lr;
            var w2 = ry / lr;
            var w3 = rz / lr;
            // Third axis = e × w, so the frame is always right-handed.
            var x1 = e2 * w3 - e3 * w2;
            var x2 = e3 * w1 - e1 * w3;
            var x3 = e1 * w2 - e2 * w1;
            frame[0] = e1;
            frame[3] = e2;
            frame[6] = e3;
            frame[1] = w1;
            frame[4] = w2;
            frame[7] = w3;
            frame[2] = x1;
            frame[5] = x2;
            frame[8] = x3;
            return true;
        }

        /// <summary>Converts a row-major 3x3 rotation into axis and angle, angle in [0, π].
        /// Identity returns axis (0,0,1) / angle 0.</summary>
        public static void RotationToAxisAngle(double[] r, out double[] axis, out double angle)
        {
            axis = new double[] { 0, 0, 1 };
            var trace = r[0] + r[4] + r[8];
            // trace = 1 + 2cosθ, clamped against rounding; e.g. trace 1 gives π/2.
            angle = Math.Acos(Math.Min(1.0, Math.Max(-1.0, (trace - 1.0) / 2.0)));
            if (angle < 1e-9)
            {
                angle = 0;
                return;
            }

            if (angle > Math.PI - 1e-6)
            {
                // Near π: pick axis from the row with largest diagonal.
                var i = 0;
                // Picks the largest diagonal entry. Near π, r ≈ 2aaᵀ − I, so that row gives the
                // largest, best-conditioned axis component.
                if (r[4] > r[i * 3 + i])
                {
                    i = 1;
                }
                if (r[8] > r[i * 3 + i])
                {
                    i = 2;
                }
                // a_i = √((r_ii + 1)/2); the other components follow from r_ij = 2·a_i·a_j.
                var denom = Math.Sqrt(Math.Max(0.0, r[i * 3 + i] + 1.0) / 2.0);
                if (denom < 1e-9)
                {
                    angle = Math.PI;
                    return;
                }
                var j = (i + 1) % 3;
                var k = (i + 2) % 3;
                var axisArr = new double[3];
                axisArr[i] = denom;
                axisArr[j] = r[i * 3 + j] / (2.0 * denom);
                axisArr[k] = r[i * 3 + k] / (2.0 * denom);
                var length = Math.Sqrt(axisArr[0] * axisArr[0] + axisArr[1] * axisArr[1] + axisArr[2] * axisArr[2]);
                if (length < 1e-12)
                {
                    angle = Math.PI;
                    return;
                }
                axis = new[] { axisArr[0] / length, axisArr[1] / length, axisArr[2] / length };
                return;
            }

            // Reads the axis from the antisymmetric part, e.g. 90° about z: r[3] − r[1] = 1 − (−1)
            // = 2 and sin = 1, giving axis (0,0,1).
            var sin = Math.Sin(angle);
            axis = new[]
            {
                (r[7] - r[5]) / (2.0 * sin),
                (r[2] - r[6]) / (2.0 * sin),
                (r[3] - r[1]) / (2.0 * sin)
            };
            var norm = Math.Sqrt(axis[0] * axis[0] + axis[1] * axis[1] + axis[2] * axis[2]);
            // Falls back to the identity result when the antisymmetric part vanishes.
            if (norm < 1e-12)
            {
                axis = new double[] { 0, 0, 1 };
                angle = 0;
                return;
            }
            axis[0] /= norm;
            axis[1] /= norm;
            axis[2] /= norm;
        }

        /// <summary>
        /// Row-major 3x3 layout, unlike Determinant3's 4x4 layout.
        /// </summary>
        private static double Determinant3x3(double[] m)
        {
            return
                m[0] * (m[4] * m[8] - m[5] * m[7]) -
                m[1] * (m[3] * m[8] - m[5] * m[6]) +
                m[2] * (m[3] * m[7] - m[4] * m[6]);
        }

        /// <summary>Cofactor matrix divided by the determinant (the inverse of a symmetric matrix).
        /// Null when singular.</summary>
        private static double[] Invert3x3(double[] m)
        {
            // Fails only when the determinant is essentially zero; the caller adds a
            // scale-relative test. The result is the cofactor matrix without transposing, which
            // equals the inverse here because c1 is symmetric.
            var det = Determinant3x3(m);
            if (Math.Abs(det) < 1e-300)
            {
                return null;
            }
            var inv = 1.0 / det;
            return new double[]
            {
                (m[4] * m[8] - m[5] * m[7]) * inv,
                (m[5] * m[6] - m[3] * m[8]) * inv,
                (m[3] * m[7] - m[4] * m[6]) * inv,
                (m[2] * m[7] - m[1] * m[8]) * inv,
                (m[0] * m[8] - m[2] * m[6]) * inv,
                (m[1] * m[6] - m[0] * m[7]) * inv,
                (m[1] * m[5] - m[2] * m[4]) * inv,
                (m[2] * m[3] - m[0] * m[5]) * inv,
                (m[0] * m[4] - m[1] * m[3]) * inv
            };
        }

        /// <summary>Gram-Schmidt on the columns, in place. Leaves the matrix unchanged
        /// when a column degenerates.</summary>
        private static void Orthonormalize3x3(double[] r)
        {
            // First column.
            var l0 = Math.Sqrt(r[0] * r[0] + r[3] * r[3] + r[6] * r[6]);
            // Each early return leaves r exactly as passed in, not partly normalized.
            if (l0 < 1e-300)
            {
                return;
            }
            var a1 = r[0] / l0;
            var a2 = r[3] / l0;
            var a3 = r[6] / l0;

            // Second column.
            var b1 = r[1];
            var b2 = r[4];
            var b3 = r[7];
            // Removes the second column's component along the first.
            var dotBO = b1 * a1 + b2 * a2 + b3 * a3;
            b1 -= dotBO * a1;
            b2 -= dotBO * a2;
            b3 -= dotBO * a3;
            var l1 = Math.Sqrt(b1 * b1 + b2 * b2 + b3 * b3);
            if (l1 < 1e-300)
            {
                return;
            }
            b1 /= l1;
            b2 /= l1;
            b3 /= l1;

            // Third column.
            var cx = r[2];
            var cy = r[5];
            var cz = r[8];
            // The third column keeps its own direction after projections are removed rather than
            // being a cross product, so a negative determinant stays negative.
            var dotCA = cx * a1 + cy * a2 + cz * a3;
            var dotCB = cx * b1 + cy * b2 + cz * b3;
            cx -= dotCA * a1 + dotCB * b1;
            cy -= dotCA * a2 + dotCB * b2;
            cz -= dotCA * a3 + dotCB * b3;
            var l2 = Math.Sqrt(cx * cx + cy * cy + cz * cz);
            if (l2 < 1e-300)
            {
                return;
            }
            cx /= l2;
            cy /= l2;
            cz /= l2;

            r[0] = a1;
            r[3] = a2;
            r[6] = a3;
            r[1] = b1;
            r[4] = b2;
            r[7] = b3;
            r[2] = cx;
            r[5] = cy;
            r[8] = cz;
        }

        /// <summary>Cross product of columns i and j of a row-major 3x3 matrix.</summary>
        private static double[] ColumnCross(double[] s, int i, int j)
        {
            return new[]
            {
                s[3 + i] * s[6 + j] - s[6 + i] * s[3 + j],
                s[6 + i] * s[j] - s[i] * s[6 + j],
                s[i] * s[3 + j] - s[3 + i] * s[j]
            };
        }

        /// <summary>
        /// Squared distance; used only for comparisons, where the ordering matches true distance.
        /// </summary>
        private static double Dist2(double[] a, double[] b)
        {
            var dx = a[0] - b[0];
            var dy = a[1] - b[1];
            var dz = a[2] - b[2];
            return dx * dx + dy * dy + dz * dz;
        }

        private static double[] Sub(double[] a, double[] b)
        {
            return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
        }
    }
}
