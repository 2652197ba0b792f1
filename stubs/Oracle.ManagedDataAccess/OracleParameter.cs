// Stand-in for Oracle.ManagedDataAccess and the Oracle database, used only by tests and the example.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Oracle.ManagedDataAccess.Client {
	public enum OracleDbType {
		Date = 106, Decimal = 107, Double = 108, Int16 = 111, Int32 = 112, Int64 = 113, RefCursor = 121, Varchar2 = 126
	}

	public class OracleParameter : DbParameter, IDbDataParameter {
		private DbType v_dbType = DbType.String;

		/// <summary>
		/// OracleDbType and DbType are kept apart here, so setting one leaves the other unchanged;
		/// Oracle's parameter derives each of them from the other.
		/// </summary>
		public OracleDbType OracleDbType { get; set; } = OracleDbType.Varchar2;
		public override DbType DbType { get { return v_dbType; } set { v_dbType = value; } }
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override object Value { get; set; }
		public override byte Precision { get; set; }
		public override byte Scale { get; set; }
		// DbParameter's own explicit IDbDataParameter.Precision/Scale do nothing on Mono.
		byte IDbDataParameter.Precision { get { return Precision; } set { Precision = value; } }
		byte IDbDataParameter.Scale { get { return Scale; } set { Scale = value; } }
		public override void ResetDbType() { v_dbType = DbType.String; }
	}

	public class OracleParameterCollection : DbParameterCollection {
		private readonly List<DbParameter> v_lista = new List<DbParameter>();

		public override int Count { get { return v_lista.Count; } }
		public override object SyncRoot { get { return v_lista; } }
		public override int Add(object p_valor) { v_lista.Add((DbParameter)p_valor); return v_lista.Count - 1; }
		public override void AddRange(Array p_valores) { foreach (object v_p in p_valores) Add(v_p); }
		public override void Clear() { v_lista.Clear(); }
		public override bool Contains(object p_valor) { return v_lista.Contains(p_valor as DbParameter); }
		public override bool Contains(string p_nombre) { return IndexOf(p_nombre) >= 0; }
		public override void CopyTo(Array p_destino, int p_indice) { ((ICollection)v_lista).CopyTo(p_destino, p_indice); }
		public override IEnumerator GetEnumerator() { return v_lista.GetEnumerator(); }
		public override int IndexOf(object p_valor) { return v_lista.IndexOf(p_valor as DbParameter); }
		public override int IndexOf(string p_nombre) { return v_lista.FindIndex(p => string.Equals(p.ParameterName, p_nombre, StringComparison.OrdinalIgnoreCase)); }
		public override void Insert(int p_indice, object p_valor) { v_lista.Insert(p_indice, (DbParameter)p_valor); }
		public override void Remove(object p_valor) { v_lista.Remove(p_valor as DbParameter); }
		public override void RemoveAt(int p_indice) { v_lista.RemoveAt(p_indice); }
		public override void RemoveAt(string p_nombre) { v_lista.RemoveAt(IndexOf(p_nombre)); }
		protected override DbParameter GetParameter(int p_indice) { return v_lista[p_indice]; }
		protected override DbParameter GetParameter(string p_nombre) { return v_lista[IndexOf(p_nombre)]; }
		protected override void SetParameter(int p_indice, DbParameter p_valor) { v_lista[p_indice] = p_valor; }
		protected override void SetParameter(string p_nombre, DbParameter p_valor) { v_lista[IndexOf(p_nombre)] = p_valor; }
		internal IEnumerable<OracleParameter> Todos { get { return v_lista.Cast<OracleParameter>(); } }
	}
}

namespace Oracle.ManagedDataAccess.Types {
	// The rows a REF CURSOR output parameter hands back.
	public class OracleRefCursor : IDisposable {
		private DataTable v_tabla;
		internal OracleRefCursor(DataTable p_tabla) { v_tabla = p_tabla; }
		public DbDataReader GetDataReader() {
			if (v_tabla == null) throw new ObjectDisposedException("OracleRefCursor");
			return v_tabla.CreateDataReader();
		}
		public void Dispose() { v_tabla = null; }
	}
}
