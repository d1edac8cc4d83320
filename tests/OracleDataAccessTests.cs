/*
 * Checks how OracleDataAccess runs SQL against a real database: binding named parameters, leaving
 * text inside quotes alone, old-style (+) outer joins, DELETE without FROM, line comments,
 * rollback, and writing back through data adapters. Each test builds its scratch tables through
 * Table, which drops and then recreates them, so a rerun starts empty. The class has no
 * [Collection("db")] attribute, so xUnit places it in its own collection.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using Medical.Common.Data;
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    /// <summary>
    /// The Oracle bridging of OracleDataAccess, checked by running SQL against the database named
    /// "HIS" in the test assembly's config. Each test makes its own scratch tables.
    /// </summary>
    public class OracleDataAccessTests
    {
        static void Table(string name, string columns)
        {
            // Dropping first means a table left behind by an earlier run does not break the
            // create.
            OracleDataAccess.ExecuteNoneQuery("drop table if exists " + name);
            OracleDataAccess.ExecuteNoneQuery("create table " + name + " (" + columns + ")");
        }

        static DataTable Query(string sql, params DbParameter[] p) { return OracleDataAccess.ExecuteDataSet(sql, p).Tables[0]; }

        /// <summary>
        /// Reads the single count(*) value as an int.
        /// </summary>
        static int Count(string table) { return Convert.ToInt32(Query("select count(*) from " + table).Rows[0][0]); }

        [Fact]
        public void ColonInsideQuotesStaysText()
        {
            // Only the :ZYID00 outside quotes may bind; the colons in the two string literals and
            // in the quoted alias "X:Y" stay text. The parameter is named without a colon and
            // still binds.
            var t = Query("select ':ZYID00' a, 'HH24:MI:SS' b, :ZYID00 c, 1 \"X:Y\" from dual", new OracleParameter("ZYID00", 7));
            Assert.Equal(":ZYID00", t.Rows[0]["a"]);
            Assert.Equal("HH24:MI:SS", t.Rows[0]["b"]);
            Assert.Equal(7, Convert.ToInt32(t.Rows[0]["c"]));
            Assert.Equal("X:Y", t.Columns[3].ColumnName);
        }

        [Fact]
        public void RepeatedParameterKeepsLastValue()
        {
            Table("oda_rep", "id number(4) primary key, v varchar2(10)");
            OracleDataAccess.ExecuteNoneQuery("insert into oda_rep values (1, 'a')");
            // ID is given twice, once without and once with a colon; the later value 1 wins, so
            // exactly one row is updated, where 9 would match none.
            int n = OracleDataAccess.ExecuteNoneQuery("update oda_rep set v = :V where id = :ID",
                new OracleParameter(":V", "x"), new OracleParameter("ID", 9), new OracleParameter(":ID", 1));
            Assert.Equal(1, n);
            Assert.Equal("x", Query("select v from oda_rep where id = 1").Rows[0][0]);
        }

        [Fact]
        public void OuterJoinKeepsRowsWithoutMatch()
        {
            Table("oda_oa", "id number(4) primary key, bid number(4), cid number(4)");
            Table("oda_ob", "id number(4) primary key, name varchar2(10), flag varchar2(1)");
            Table("oda_oc", "id number(4) primary key, label varchar2(10)");
            OracleDataAccess.ExecuteNoneQuery("insert into oda_oa values (1, 10, 100), (2, 20, null), (3, null, 100)");
            OracleDataAccess.ExecuteNoneQuery("insert into oda_ob values (10, 'ten', 'Y'), (20, 'twenty', 'N')");
            OracleDataAccess.ExecuteNoneQuery("insert into oda_oc values (100, 'hundred')");
            // The outer side is marked with (+), once written with a space before it. Row 2 keeps
            // its row with a null name, because its match has flag 'N', and a null label, because
            // cid is null. Row 3 has no bid but still gets its label.
            var t = Query("select a.id, b.name, c.label from oda_oa a, oda_ob b, oda_oc c where a.bid = b.id(+) and b.flag(+) = 'Y' " +
                          "and a.cid = c.id (+) and a.id > 0 order by a.id");
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal("ten", t.Rows[0]["name"]);
            Assert.Equal("hundred", t.Rows[0]["label"]);
            Assert.Equal(DBNull.Value, t.Rows[1]["name"]);
            Assert.Equal(DBNull.Value, t.Rows[1]["label"]);
            Assert.Equal("hundred", t.Rows[2]["label"]);
        }

        [Fact]
        public void DeleteWithoutFromDeletes()
        {
            Table("oda_del", "id number(4) primary key");
            OracleDataAccess.ExecuteNoneQuery("insert into oda_del values (1), (2)");
            // DELETE with no FROM and with mixed-case names removes exactly the row with id 1.
            Assert.Equal(1, OracleDataAccess.ExecuteNoneQuery("Delete ODA_Del Where id=1"));
            Assert.Equal(1, Count("oda_del"));
        }

        [Fact]
        public void CommentWithoutSpaceAndOneArgumentToChar()
        {
            Table("oda_com", "id number(4) primary key, n number(12), v varchar2(10)");
            OracleDataAccess.ExecuteNoneQuery("insert into oda_com values (1, 42, 'x--y')");
            // "--" directly after a token starts a comment up to the line break, but 'x--y' inside
            // quotes is kept. TO_CHAR with one argument works on both a number and a string.
            var t = Query("select id,--the key\r\n v, TO_CHAR(n) s, to_char(v) sv--last\r\n from oda_com");
            Assert.Equal("x--y", t.Rows[0]["v"]);
            Assert.Equal("42", t.Rows[0]["s"]);
            Assert.Equal("x--y", t.Rows[0]["sv"]);
        }

        [Fact]
        public void RolledBackWorkLeavesNothing()
        {
            Table("oda_tx", "id number(4) primary key");
            OracleDataAccess.BeginTransaction();
            OracleDataAccess.ExecuteNoneQuery("insert into oda_tx values (1)");
            Assert.Equal(1, Count("oda_tx"));
            // The second Rollback, with no transaction open, must not throw.
            OracleDataAccess.Rollback();
            OracleDataAccess.Rollback();
            Assert.Equal(0, Count("oda_tx"));

            // The repeated key makes ExecuteTransaction return false and also undoes the first
            // insert.
            Assert.False(OracleDataAccess.ExecuteTransaction(new ArrayList { "insert into oda_tx values (2)", "insert into oda_tx values (2)" }));
            Assert.Equal(0, Count("oda_tx"));

            // A PL/SQL block whose handler rolls back: the first insert must not stay behind.
            Assert.ThrowsAny<Exception>(() => OracleDataAccess.ExecuteNoneQuery(
                "DECLARE BEGIN insert into oda_tx values (3); insert into oda_tx values (3); COMMIT; " +
                "EXCEPTION WHEN OTHERS THEN ROLLBACK; RAISE_APPLICATION_ERROR(sqlcode, sqlerrm); END;"));
            // The block's handler rolls back and raises, so the call throws and no row with id 3
            // stays.
            Assert.Equal(0, Count("oda_tx"));
        }

        [Fact]
        public void UpdatableDataSetRoundTripsAnInsert()
        {
            Table("oda_upd", "id number(4) primary key, v varchar2(10)");
            OracleDataAccess.ExecuteNoneQuery("insert into oda_upd values (1, 'a')");
            DataSet ds = new DataSet();
            DataAdapter adapter = null;
            // ds and adapter are passed by ref and come back filled; the adapter is kept for
            // writing changes back.
            OracleDataAccess.ExecuteUpdatableDataSet("select id, v from oda_upd where id >= :ID", new DbParameter[] { new OracleParameter(":ID", 1) },
                "Rows", ref ds, ref adapter);
            Assert.Single(ds.Tables["Rows"].Rows);
            ds.Tables["Rows"].Rows.Add(2, "b");
            ds.Tables["Rows"].Rows[0]["v"] = "a2";
            ((DbDataAdapter)adapter).Update(ds, "Rows");
            Assert.Equal("b", Query("select v from oda_upd where id = 2").Rows[0][0]);
            Assert.Equal("a2", Query("select v from oda_upd where id = 1").Rows[0][0]);

            // UpdateByQuerySql writes the Added rows of a clone through a join query on the target table.
            DataSet added = ds.Clone();
            added.Tables["Rows"].Rows.Add(3, "c");
            Table("oda_updk", "k number(4) primary key");
            // The parameter -1 matches no rows, yet the clone's Added row with id 3 is still
            // inserted into oda_upd, which brings the count to 3.
            OracleDataAccess.UpdateByQuerySql("select a.id, a.v from oda_upd a, oda_updk k where a.id = k.k and a.id = :ID", new DbParameter[] { new OracleParameter("ID", -1) },
                "Rows", ref added, ref adapter);
            Assert.Equal(3, Count("oda_upd"));
        }
    }
}
