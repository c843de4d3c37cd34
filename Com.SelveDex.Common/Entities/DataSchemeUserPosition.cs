/*
 * Stores the position and optional size of one scheme object identified by ObjectId. X and Y are
 * plain integers that default to zero, while width and height are nullable and stay null when not
 * given.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    public sealed class DataSchemeUserPosition : EntityBase
    {
        private string _ObjectId;
        private int _X;
        private int _Y;
        private Nullable<int> _W;
        private Nullable<int> _H;

        public DataSchemeUserPosition() { }

        public string ObjectId { get { return _ObjectId; } set { _ObjectId = value; } }
        public int X { get { return _X; } set { _X = value; } }
        public int Y { get { return _Y; } set { _Y = value; } }
        public Nullable<int> W { get { return _W; } set { _W = value; } }
        public Nullable<int> H { get { return _H; } set { _H = value; } }
    }
}
