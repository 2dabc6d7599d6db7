/*
 * Base type for nodes in a scenery tree: each holds its parent (afb), a list of child nodes (pd),
 * its offset kq, a type code and the byte block it was built from. Subclass constructors set those
 * links and then call the virtual vc, which here stores the bytes, reads the 16-bit value mAA and
 * records the block length in H7b; overrides call it first and then read further fields. Dispose
 * drops the tree references.
 */
using System;
using System.Collections.Generic;
using RenriRix_Win.Helpers;

namespace RenriRix_Win.Scenery
{
    internal class XbA : IDisposable
    {
        private List<XbA> children = new System.Collections.Generic.List<XbA>();
        protected SceneryObjectType cnj = (SceneryObjectType)Module1.ua<int>(988918071u);
        protected Guid c7B = System.Guid.NewGuid();
        protected adD @if = new adD();
        private XbA parent;
        private int size;
        protected int mAA;
        protected E2d uf;
        protected fxA If = new fxA();
        private double aMValue;
        protected int kq;
        protected bool H4A;
        private byte[] rawData;
        public XbA afb
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }
        public System.Collections.Generic.List<XbA> pd
        {
            get
            {
                return children;
            }
            set
            {
                children = value;
            }
        }
        public int H7b
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }
        public double ZBA
        {
            get
            {
                return uf.MKb;
            }
        }
        public double GF
        {
            get
            {
                return @if.MKb;
            }
        }
        public double epe
        {
            get
            {
                return If.MKb;
            }
        }
        public double aM
        {
            get
            {
                return aMValue;
            }
            set
            {
                aMValue = value;
            }
        }
        public SceneryObjectType LI
        {
            get
            {
                return cnj;
            }
        }
        /// <summary>
        /// Overrides must call this first so that hqb, mAA and H7b are set before their own reads.
        /// The Int16 read throws if the block is too short for it, after hqb has already been
        /// stored and before H7b is set.
        /// </summary>
        public virtual void vc(byte[] data)
        {
            hqb = data;
            mAA = System.BitConverter.ToInt16(data, Module1.ua<int>(3924776173u));
            H7b = data.Length;
        }
        public byte[] hqb
        {
            get
            {
                return rawData;
            }
            set
            {
                rawData = value;
            }
        }
        public void Dispose()
        {
            kA(Module1.ua<int>(3931209484u) != 0);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// H4A is checked first and is then assigned from a Module1 value before the disposing
        /// check; when it is already set, the call returns without touching anything. Only a
        /// disposing call clears pd and afb, so no children or parent are reachable from this node
        /// afterwards.
        /// </summary>
        protected virtual void kA(bool disposing)
        {
            if (H4A)
            {
                return;
            }
            H4A = Module1.ts<int>(490684752u) != 0;
            if (!disposing)
            {
                return;
            }
            pd = null;
            afb = null;
        }
    }
}
