/*
 * Computes and caches one intersection along the ray that starts at EndPoint and runs in direction
 * ControlPoint, measured against StartPoint and Radius. Callers set StartPoint, EndPoint,
 * ControlPoint and Radius, then read FirstIntersection, SecondIntersection, Distance or HasHit.
 * Every setter calls Reset, which clears the cached results and the computed flag. Every result
 * getter calls Compute, which solves once and then returns early until the next setter runs.
 * Compute calls Reset before solving, so every early return leaves HasHit false and the results at
 * their defaults.
 */
using System;

internal class CircleIntersection
{
    /// <summary>
    /// Only Compute sets this to true; Reset clears it, so it stays false until a solve succeeds.
    /// </summary>
    private bool hasHit;
    /// <summary>
    /// Guards Compute so repeated reads of the result properties do not solve again; any setter
    /// clears it through Reset.
    /// </summary>
    private bool computed;
    public Vector2 StartPoint
    {
        get
        {
            return startPoint;
        }
        set
        {
            Reset();
            startPoint = value;
        }
    }
    public double Radius
    {
        get
        {
            return radius;
        }
        set
        {
            Reset();
            radius = value;
        }
    }
    public Vector2 EndPoint
    {
        get
        {
            return endPoint;
        }
        set
        {
            Reset();
            endPoint = value;
        }
    }
    public Vector2 ControlPoint
    {
        get
        {
            return controlPoint;
        }
        set
        {
            Reset();
            controlPoint = value;
        }
    }
    public Vector2 FirstIntersection
    {
        get
        {
            Compute();
            return firstIntersection;
        }
    }
    public Vector2 SecondIntersection
    {
        get
        {
            Compute();
            return secondIntersection;
        }
    }
    public double Distance
    {
        get
        {
            Compute();
            return distance;
        }
    }
    public bool HasHit
    {
        get
        {
            Compute();
            return hasHit;
        }
    }
    /// <summary>
    /// Called by each setter and at the start of Compute, so results from older inputs never
    /// outlive a change to them.
    /// </summary>
    public void Reset()
    {
        computed = false;
        hasHit = false;
        secondIntersection = Vector2.UnitX;
        firstIntersection = Vector2.UnitX;
        distance = Module1.xf<double>(2513057599u);
    }
    public bool IsValid
    {
        get
        {
            // All three points must be valid and the radius finite; NaN and both infinities fail.
            if (startPoint.IsValid && endPoint.IsValid && controlPoint.IsValid && !double.IsNaN(radius))
            {
                return !double.IsInfinity(radius);
            }
            return false;
        }
    }
    private void Compute()
    {
        if (computed)
        {
            return;
        }
        Reset();
        computed = true;
        if (!IsValid)
        {
            return;
        }
        // Coincident start and end count as an immediate hit at StartPoint, skipping both the
        // radius test and the quadratic.
        if (StartPoint.IsEqualTo(EndPoint))
        {
            hasHit = true;
            firstIntersection = StartPoint;
            distance = Module1.xa<double>(4269531721u);
            secondIntersection = Vector2.UnitY;
        }
        else if (!(Radius <= Module1.wr<double>(1299026729u)))
        {
            Vector2 offset = Vector2.Subtract(StartPoint, EndPoint);
            double offsetLength = offset.Length;
            double directionLength = ControlPoint.Length;
            // A direction length nearly equal to the threshold constant skips the quadratic: the
            // distance becomes the offset length divided by Radius, and the hit is EndPoint
            // itself.
            if (MathUtil.NearlyEqual(directionLength, Module1.wr<double>(1299026729u)))
            {
                distance = offsetLength / Radius;
                firstIntersection = EndPoint;
            }
            else
            {
                // a and c are the t² and constant terms of |EndPoint + ControlPoint·t −
                // StartPoint|² = (Radius·t)². For example, Radius 2, a direction of length 1 and
                // an offset of length 3 give a = 4 − 1 = 3 and c = −9.
                double a = Radius * Radius - directionLength * directionLength;
                double b = Module1.xf<double>(1952080714u) * offset.Dot(ControlPoint);
                double c = -offsetLength * offsetLength;
                if (MathUtil.SolveQuadratic(a, b, c, out var root1, out var root2))
                {
                    // When both roots fall below their thresholds there is no usable distance, so
                    // Compute stops with no hit.
                    if (!(root1 < Module1.wr<double>(1299026729u) && root2 < Module1.wp<double>(4109045452u)))
                    {
                        // When both roots clear their thresholds the smaller one is used;
                        // otherwise the larger root is taken.
                        if (root1 > Module1.ws<double>(363988649u) && root2 > Module1.xa<double>(4269531721u))
                        {
                            distance = Math.Min(root1, root2);
                        }
                        else
                        {
                            distance = Math.Max(root1, root2);
                        }
                        firstIntersection = Vector2.Add(EndPoint, Vector2.Multiply(ControlPoint, distance));
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            // Both the short-direction path and the quadratic path end here: the vector from
            // StartPoint to the hit is divided by the distance, and then the hit is flagged.
            secondIntersection = Vector2.Divide(Vector2.Subtract(firstIntersection, StartPoint), distance);
            hasHit = true;
        }
    }
    private Vector2 startPoint = Vector2.UnitX;
    private double radius = Module1.wr<double>(3238766109u);
    private Vector2 endPoint = Vector2.UnitX;
    private Vector2 controlPoint = Vector2.UnitX;
    private Vector2 secondIntersection = Vector2.UnitX;
    private Vector2 firstIntersection = Vector2.UnitX;
    private double distance = Module1.wr<double>(3238766109u);
}
