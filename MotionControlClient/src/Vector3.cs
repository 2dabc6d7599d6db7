/*
 * A three-component vector of doubles whose components serialize as XML attributes.
 */
using System;
using System.Xml.Serialization;

namespace MotionControlClient {
    [Serializable]
    public struct Vector3
    {
        [XmlAttribute]
        public double X;
        [XmlAttribute]
        public double Y;
        [XmlAttribute]
        public double Z;

        /// <summary>
        /// Ignores its argument and zeroes all three components. new Vector3(null) binds to this
        /// constructor, because null can't convert to double.
        /// </summary>
        public Vector3(Object nullObject)
        {
            X = 0;
            Y = 0;
            Z = 0;
        }

        public Vector3(double value)
        {
            X = value;
            Y = value;
            Z = value;
        }

        public Vector3(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }
    }   

        
}
