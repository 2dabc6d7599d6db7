/*
 * Gives variable subscriptions value-based identity: two instances are equal when name, mode and
 * type all match. The hash code mixes the same three fields, so equal subscriptions hash alike and
 * can serve as dictionary keys or set members.
 */
using System;

namespace LanreTec.LVarBridge
{
    public class VarSubscription
    {
        public string Name { get; set; }
        public SubscriptionMode Mode { get; set; }
        public VarType Type { get; set; }
       
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // Comparing runtime types makes an instance of a derived class unequal to a base
            // instance, even when all three fields match.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((VarSubscription)obj);
        }

        protected Boolean Equals(VarSubscription other)
        {
            return string.Equals(this.Name, other.Name) && this.Mode == other.Mode && this.Type == other.Type;
        }

        public override int GetHashCode()
        {
            unchecked // Overflow long for values for int32
            {
                // Each step multiplies by 397 and XORs in the next field: for a name hash h, the
                // result is (h*397 ^ mode)*397 ^ type.
                Int32 hashCode = this.Name.GetHashCode();
                hashCode = (hashCode * 397) ^ (Int32)this.Mode;
                hashCode = (hashCode * 397) ^ (Int32)this.Type;
                return hashCode;
            }
        }

        /// <summary>
        /// Object.Equals returns true for two nulls and false for one null; otherwise it calls the
        /// overridden Equals above.
        /// </summary>
        public static Boolean operator ==(VarSubscription left, VarSubscription right)
        {
            /* Calls object.Equals */
            return Object.Equals(left, right);
        }

        public static Boolean operator !=(VarSubscription left, VarSubscription right)
        {
            /* Calls !(object.Equals) */
            return !(Object.Equals(left, right));
        }
    }
}
