/*
 * Finds where and when a pursuer meets a target. The pursuer starts at OwnPosition and flies
 * straight at CruiseSpeed; the target passes TargetPoint at time zero and moves by TargetCourse
 * per unit time. Inputs and outputs are tied by lazy caching: every input setter calls Reset, and
 * every output getter calls Calculate, which runs once per Reset. When no interception exists,
 * IsCalculated is false and the outputs keep their Reset values.
 */
#region Imports

using System;
using System.Windows.Forms;

#endregion


namespace RenriRix
{
    internal class InterceptCalculator
    {

        #region ----------------- 入力値プロパティ -----------------
        /// <summary>自機の位置</summary>
        public Vector2D OwnPosition
        {
            get { return ownPosition; }
            // Reset runs before the new value is stored, so results computed from old inputs are
            // never returned.
            set { Reset(); ownPosition = value; }
        }

        /// <summary>自機の巡航速度</summary>
        public double CruiseSpeed
        {
            get { return cruiseSpeed; }
            set { Reset(); cruiseSpeed = value; }
        }

        /// <summary>進路上のある一地点</summary>
        public Vector2D TargetPoint
        {
            get { return targetPoint; }
            set { Reset(); targetPoint = value; }
        }

        /// <summary>標的の進路</summary>
        public Vector2D TargetCourse
        {
            get { return targetCourse; }
            set { Reset(); targetCourse = value; }
        }
        #endregion


        #region ----------------- 出力値プロパティ -----------------
        /// <summary>迎撃地点</summary>
        public Vector2D InterceptPoint
        {
            get { Calculate(); return interceptPoint; }
        }

        /// <summary>迎撃ベクトル</summary>
        public Vector2D InterceptVector
        {
            get { Calculate(); return interceptVector; }
        }

        /// <summary>迎撃に要する時間</summary>
        public double InterceptTime
        {
            get { Calculate(); return interceptTime; }
        }

        /// <summary>true=計算完了済み、false=未計算もしくは計算失敗</summary>
        public bool IsCalculated
        {
            get { Calculate(); return calculated; }
        }
        #endregion


        /// <summary>
        /// The vectors start Invalid, so IsValid stays false until all three are set; only
        /// cruiseSpeed has a usable default.
        /// </summary>
        private Vector2D ownPosition = Vector2D.Invalid;   //自機の位置
        private double cruiseSpeed = 100;   //巡航速度
        private Vector2D targetPoint = Vector2D.Invalid;   //目標の進路上のある一地点
        private Vector2D targetCourse = Vector2D.Invalid;  //目標の進路

        private bool calculated;            //計算済みフラグ
        /// <summary>
        /// evaluated means Calculate has run since the last Reset, successful or not; calculated
        /// means it also produced a result.
        /// </summary>
        private bool evaluated;             //計算済みフラグ(プロパティ参照）

        private Vector2D interceptVector = Vector2D.Invalid;  //外部に公開する迎撃ベクトル
        private Vector2D interceptPoint = Vector2D.Invalid;   //外部に公開する迎撃地点
        private double interceptTime = -1;     //外部に公開する迎撃に要する時間

        public void Reset()
        {
            evaluated = false;
            calculated = false;
            interceptVector = Vector2D.Invalid;
            interceptPoint = Vector2D.Invalid;
            interceptTime = double.NaN;
        }

        /// <summary>
        /// The sign of the speed is not checked here; zero or negative speed is rejected inside
        /// Calculate.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return
                     ownPosition.IsValid && targetPoint.IsValid && targetCourse.IsValid
                     && !double.IsNaN(cruiseSpeed) && !double.IsInfinity(cruiseSpeed);
            }
        }


        private void Calculate()
        {
            if (evaluated) return;

            Reset();
            evaluated = true;

            if (!IsValid) return;

            // Coincident positions are tested before the speed check, so even a zero speed yields
            // time 0 here.
            if (OwnPosition.ApproximatelyEquals(TargetPoint))
            {
                calculated = true;
                interceptPoint = OwnPosition;
                interceptTime = 0;
                interceptVector = Vector2D.Zero;
                return;
            }

            //INVALID_PARAMS
            if (CruiseSpeed <= 0) return;

            var TV = Vector2D.Subtract(OwnPosition, TargetPoint);
            var Xf = TV.Length;
            var Vt = TargetCourse.Length;
            //Solutions
            if (MathUtil.NearlyEqual(Vt, 0)) //標的が静止している
            {
                //Solution
                interceptTime = Xf / CruiseSpeed;
                // For a stationary target, the time above is distance over speed, e.g. 200 / 100 =
                // 2, and the meeting point is TargetPoint itself.
                interceptPoint = TargetPoint;
            }
            else
            {
                // Squaring |TargetPoint + TargetCourse·t − OwnPosition| = CruiseSpeed·t gives A·t²
                // + B·t + C = 0 with these coefficients. Example: own (0,0), speed 5, target
                // (4,0), course (0,3) gives A = 16, B = 0, C = −16, so t = ±1.
                var A = CruiseSpeed*CruiseSpeed - Vt*Vt;
                var B = 2*TV.Dot(TargetCourse);
                var C = -Xf*Xf;

                double s1, s2;
                if (!MathUtil.SolveQuadratic(A, B, C, out s1, out s2))
                    return; //NO_SOLUTION

                // 解が両方とも負
                if (s1 < 0 && s2 < 0)
                    return; //NO_SOLUTION

                // A negative root lies in the past; with one positive and one non-positive root,
                // the larger is taken, so ±1 gives t = 1 and the point (4,3).
                if (s1 > 0 && s2 > 0)
                    // 両方正なら小さい方の解
                    interceptTime = Math.Min(s1, s2);
                else
                    // それ以外は大きい方の解
                    interceptTime = Math.Max(s1, s2);

                interceptPoint = Vector2D.Add(TargetPoint, Vector2D.Multiply(TargetCourse, interceptTime));
            }

            // Displacement over time gives a velocity whose length is CruiseSpeed: (4,3) / 1 =
            // (4,3), length 5.
            interceptVector = Vector2D.Divide(Vector2D.Subtract(interceptPoint, OwnPosition), interceptTime);
            calculated = true;
        }
    }
}
