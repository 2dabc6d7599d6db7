#region Imports

using System;
using System.Windows.Forms;

#endregion


namespace RenriRix
{
    /// <summary>
    /// Setting any input clears cached results. Reading any output computes once and reuses the
    /// result until an input changes.
    /// </summary>
    internal class InterceptCalculator
    {

        #region ----------------- 入力値プロパティ -----------------
        /// <summary>自機の位置</summary>
        public E4B OwnPosition
        {
            get { return ownPosition; }
            set { Reset(); ownPosition = value; }
        }

        /// <summary>自機の巡航速度</summary>
        public double CruiseSpeed
        {
            get { return cruiseSpeed; }
            set { Reset(); cruiseSpeed = value; }
        }

        /// <summary>進路上のある一地点</summary>
        public E4B TargetPoint
        {
            get { return targetPoint; }
            set { Reset(); targetPoint = value; }
        }

        /// <summary>標的の進路</summary>
        public E4B TargetCourse
        {
            get { return targetCourse; }
            set { Reset(); targetCourse = value; }
        }
        #endregion


        #region ----------------- 出力値プロパティ -----------------
        /// <summary>迎撃地点</summary>
        public E4B InterceptPoint
        {
            get { Calculate(); return interceptPoint; }
        }

        /// <summary>迎撃ベクトル</summary>
        public E4B InterceptVector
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


        private E4B ownPosition = E4B.n3;   //自機の位置
        private double cruiseSpeed = 100;   //巡航速度
        private E4B targetPoint = E4B.n3;   //目標の進路上のある一地点
        private E4B targetCourse = E4B.n3;  //目標の進路

        private bool calculated;            //計算済みフラグ
        /// <summary>
        /// evaluated means Calculate has run for the current inputs, even if it failed. calculated
        /// means it succeeded.
        /// </summary>
        private bool evaluated;             //計算済みフラグ(プロパティ参照）

        private E4B interceptVector = E4B.n3;  //外部に公開する迎撃ベクトル
        private E4B interceptPoint = E4B.n3;   //外部に公開する迎撃地点
        private double interceptTime = -1;     //外部に公開する迎撃に要する時間

        public void Reset()
        {
            evaluated = false;
            calculated = false;
            interceptVector = E4B.n3;
            interceptPoint = E4B.n3;
            // Results stay NaN until a solution is found, so a failed calculation reads as NaN,
            // not the initial -1.
            interceptTime = double.NaN;
        }

        public bool IsValid
        {
            get
            {
                return
                     ownPosition.u && targetPoint.u && targetCourse.u
                     && !double.IsNaN(cruiseSpeed) && !double.IsInfinity(cruiseSpeed);
            }
        }


        private void Calculate()
        {
            if (evaluated) return;

            Reset();
            // Set before validation so invalid inputs are not rechecked on every property read.
            evaluated = true;

            if (!IsValid) return;

            // When the start and target points coincide, the intercept is immediate with time 0.
            if (OwnPosition.cZc(TargetPoint))
            {
                calculated = true;
                interceptPoint = OwnPosition;
                interceptTime = 0;
                interceptVector = E4B.sN;
                return;
            }

            //INVALID_PARAMS
            if (CruiseSpeed <= 0) return;

            // Zero or negative speed has already returned with calculated left false.
            var TV = E4B.MQ(OwnPosition, TargetPoint);
            var Xf = TV.d;
            var Vt = TargetCourse.d;
            //Solutions
            if (CBd.CKA(Vt, 0)) //標的が静止している
            {
                //Solution
                interceptTime = Xf / CruiseSpeed;
                interceptPoint = TargetPoint;
            }
            else
            {
                // These are the coefficients of A·t² + B·t + C = 0 in time t. For example, speed
                // 100, target speed 60, distance 800 and B = 0 give A = 6400 and C = -640000, so t
                // = 10.
                var A = CruiseSpeed*CruiseSpeed - Vt*Vt;
                var B = 2*TV.eUA(TargetCourse);
                var C = -Xf*Xf;

                double s1, s2;
                if (!CBd.S5(A, B, C, out s1, out s2))
                    return; //NO_SOLUTION

                // 解が両方とも負
                if (s1 < 0 && s2 < 0)
                    return; //NO_SOLUTION

                // With two positive roots, the smaller one is the earliest intercept. With mixed
                // signs, the larger root is the non-negative one.
                if (s1 > 0 && s2 > 0)
                    // 両方正なら小さい方の解
                    interceptTime = Math.Min(s1, s2);
                else
                    // それ以外は大きい方の解
                    interceptTime = Math.Max(s1, s2);

                interceptPoint = E4B.JoA(TargetPoint, E4B.jW(TargetCourse, interceptTime));
            }

            // Heading from own position to the intercept point, scaled by the time it takes.
            interceptVector = E4B.cfq(E4B.MQ(interceptPoint, OwnPosition), interceptTime);
            calculated = true;
        }
    }
}
