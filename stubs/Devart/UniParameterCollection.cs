// Stands in for Devart's Universal provider (dotConnect Universal): the command's parameter collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Devart.Data.Universal
{
    public class UniParameterCollection : DbParameterCollection
    {
        private readonly List<UniParameter> _items = new List<UniParameter>();

        // Names stay as written: "NAME" matches :NAME / @NAME in the SQL, "@NAME" matches @NAME.
        public UniParameter Add(string parameterName, object value)
        {
            var p = new UniParameter { ParameterName = parameterName, Value = value };
            _items.Add(p);
            return p;
        }

        public UniParameter Add(string parameterName, UniDbType dbType, int size, string sourceColumn)
        {
            var p = new UniParameter { ParameterName = parameterName, Size = size, SourceColumn = sourceColumn };
            // Only Int, Bit and Binary keep a type of their own in this stub; every other
            // UniDbType becomes DbType.String, while Devart's collection keeps the type it is
            // given.
            p.DbType = dbType == UniDbType.Int ? DbType.Int32 : dbType == UniDbType.Bit ? DbType.Boolean
                : dbType == UniDbType.Binary ? DbType.Binary : DbType.String;
            _items.Add(p);
            return p;
        }

        public override int Count => _items.Count;
        public override object SyncRoot => _items;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;

        public override int Add(object value)
        {
            _items.Add((UniParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var v in values)
                Add(v);
        }

        public override void Clear() => _items.Clear();
        public override bool Contains(object value) => _items.Contains(value as UniParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => _items.GetEnumerator();
        public override int IndexOf(object value) => _items.IndexOf(value as UniParameter);
        public override int IndexOf(string parameterName) =>
            _items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => _items.Insert(index, (UniParameter)value);
        public override void Remove(object value) => _items.Remove(value as UniParameter);
        public override void RemoveAt(int index) => _items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => _items[index];
        protected override DbParameter GetParameter(string parameterName) => _items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => _items[index] = (UniParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = (UniParameter)value;
    }
}
