namespace Tests.Sage {
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Pro.Sage;
    using Pro.Sage.Data;
    using Pro.Sage.Data.Odbc;
    using Virement_100.Classes.Sage;
    using Xunit;

    /// <summary>
    /// Pro.Sage over ODBC against the Sage stand-in (stubs/sage/setup.sh must have run), with 004's F_BANQUET.
    /// </summary>
    public class SageDataTests {
        private static SageConnection Open() {
            // ODBCINI is set before the DSN is configured and the connection opened.
            Environment.SetEnvironmentVariable("ODBCINI", Path.Combine(Path.GetTempPath(), "sagedatatests.odbc.ini"));
            // Driver name, DSN name, and the path of the demo company file under the repository
            // root.
            new SageOdbcDataSourceManager().ConfigSageUserDsn("SAGE Comptabilite 100", "Virement100Tests", Path.Combine(Virement100.Tests.App.DemoCompany.Root(), "stubs", "sage", "DEMO.mae"));
            // Connects through the DSN configured just above with the demo user.
            SageConnection sageConn = new SageConnection(SageConnectionType.ODBC, "Dsn=Virement100Tests;uid=demo;pwd=demo");
            sageConn.Open();
            return sageConn;
        }

        private static void DeleteTestAccount(SageConnection sageConn) {
            using (SageCommand comm = sageConn.CreateCommand()) {
                // Deleting a row that is not there does nothing, so this works before and after a
                // test alike.
                comm.CommandText = "DELETE FROM F_BANQUET WHERE CT_Num = @CT_Num AND BT_Num = 9";
                comm.Parameters.Add(new SageParameter("@CT_Num", SageDbType.NChar, "FINFOSYS"));
                comm.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ParametersAreWrittenIntoTheOdbcText() {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR writes 12.5 as 12,5, so the text checked below shows that decimals are written
            // the same way whatever the culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try {
                using (SageConnection sageConn = Open())
                using (SageCommand comm = sageConn.CreateCommand()) {
                    comm.CommandText = "SELECT @Name, @None, @Day, @Rate, @Num, @Num2";
                    // A value holding a later parameter's name stays as it is.
                    comm.Parameters.Add(new SageParameter("@Name", SageDbType.Char, "O'Neil @Num"));
                    // A null value is written as NULL.
                    comm.Parameters.Add(new SageParameter("@None", SageDbType.NVarChar, null));
                    // The time of day is dropped: the date goes in as {d '2015-03-01'}.
                    comm.Parameters.Add(new SageParameter("@Day", SageDbType.Date, new DateTime(2015, 3, 1, 10, 30, 0)));
                    comm.Parameters.Add(new SageParameter("@Rate", SageDbType.Decimal, 12.5m));
                    comm.Parameters.Add(new SageParameter("@Num", SageDbType.Int, 7));
                    comm.Parameters.Add(new SageParameter("@Num2", SageDbType.SmallInt, (short)8));
                    using (DbDataReader reader = comm.ExecuteReader()) {
                        Assert.True(reader.Read());
                        Assert.Equal("O'Neil @Num", reader.GetValue(0));
                        Assert.True(reader.IsDBNull(1));
                        Assert.Equal(new DateTime(2015, 3, 1), reader.GetValue(2));
                        Assert.Equal(12.5m, Convert.ToDecimal(reader.GetValue(3)));
                    }
                    // The command text itself now holds the literals: the quote in O'Neil is
                    // doubled and @Num inside the string is left alone.
                    Assert.Equal("SELECT 'O''Neil @Num', NULL, {d '2015-03-01'}, 12.5, 7, 8", comm.CommandText);

                    // Run again, the command takes the new values.
                    comm.Parameters[0].Value = "Dupont";
                    // Although the text now shows literals, executing again uses the new value of
                    // the first parameter.
                    Assert.Equal("Dupont", comm.ExecuteScalar());
                }
            }
            finally {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void RowIsInsertedReadAndUpdatedInCommittedTransactions() {
            using (SageConnection sageConn = Open()) {
                // Clears any row left by an earlier run.
                DeleteTestAccount(sageConn);
                try {
                    using (SageTransaction sageTran = new SageTransaction(sageConn)) {
                        F_BANQUET row = new F_BANQUET { CT_Num = "FINFOSYS", BT_Num = 9, BT_Intitule = "Banque d'essai", BT_BIC = "BNPAFRPP" };
                        // The insert only becomes permanent through the Commit that follows.
                        row.Insert(sageConn, sageTran);
                        sageTran.Commit();
                    }

                    // The where text follows "F_BANQUET T" as given; the free field comes from F_COMPTET C.
                    List<F_BANQUET> rows = SageObjectFileCollection<F_BANQUET>.GetByWhere(sageConn, ", F_COMPTET C WHERE T.CT_Num = C.CT_Num AND CT_Type = 1",
                        new[] { new SageField("Escompte", SageDbType.Real) });
                    // The row inserted above is found through the joined query.
                    F_BANQUET read = rows.Single(r => r.CT_Num == "FINFOSYS" && r.BT_Num == 9);
                    Assert.Equal("Banque d'essai", read.BT_Intitule);
                    // N_Devise was not set at insert and reads back as null.
                    Assert.Null(read.N_Devise);
                    // FBUREAU's Escompte free field, read from F_COMPTET, holds 2.
                    Assert.Equal(2.0, Convert.ToDouble(rows.Single(r => r.CT_Num == "FBUREAU").GetFreeFieldValue("Escompte")));
                    // Float columns read and written through decimal properties.
                    F_PAYS france = SageObjectFileCollection<F_PAYS>.GetAll(sageConn).Single(p => p.PA_Intitule == "France");
                    // PA_Assurance reads as 0.
                    Assert.Equal(0m, france.PA_Assurance);
                    // Only the object is changed here; nothing is written.
                    france.PA_Transport = 2.5m;
                    Assert.Equal(2.5m, france.PA_Transport);

                    // Only the changed title is written: the BIC changed meanwhile by another command stays.
                    using (SageTransaction sageTran = new SageTransaction(sageConn)) {
                        using (SageCommand comm = sageConn.CreateCommand()) {
                            // The command joins the same transaction as the Update below.
                            comm.Transaction = sageTran;
                            comm.CommandText = "UPDATE F_BANQUET SET BT_BIC = 'CRLYFRPP' WHERE CT_Num = 'FINFOSYS' AND BT_Num = 9";
                            comm.ExecuteNonQuery();
                        }
                        read.BT_Intitule = "Nouvel intitulé";
                        // Update writes only the changed title, so the BIC set by the other
                        // command stays.
                        read.Update(sageConn, sageTran);
                        sageTran.Commit();
                    }
                    // A successful Update clears the record of changed fields.
                    Assert.False(read.HasUpdates);
                    // Reads the row again from the database to check both columns.
                    F_BANQUET updated = new F_BANQUET(sageConn, "FINFOSYS", 9);
                    Assert.Equal("Nouvel intitulé", updated.BT_Intitule);
                    Assert.Equal("CRLYFRPP", updated.BT_BIC);
                }
                finally {
                    DeleteTestAccount(sageConn);
                }
            }
        }

        [Fact]
        public void RolledBackInsertLeavesNoRow() {
            using (SageConnection sageConn = Open()) {
                DeleteTestAccount(sageConn);
                // The same parameter list serves both counts.
                List<SageParameter> parameters = new List<SageParameter>();
                parameters.Add(new SageParameter("@CT_Num", SageDbType.NChar, "FINFOSYS"));
                using (SageTransaction sageTran = new SageTransaction(sageConn)) {
                    new F_BANQUET { CT_Num = "FINFOSYS", BT_Num = 9 }.Insert(sageConn, sageTran);
                    // Counted within the transaction, the uncommitted row is seen: FINFOSYS's two
                    // rows plus the new one.
                    Assert.Equal(3, SageObjectFileCollection<F_BANQUET>.GetCountByWhere(sageConn, sageTran, "WHERE CT_Num=@CT_Num", parameters));
                    sageTran.Rollback();
                }
                // Counted without a transaction after Rollback, only the two rows remain.
                Assert.Equal(2, SageObjectFileCollection<F_BANQUET>.GetCountByWhere(sageConn, null, "WHERE CT_Num=@CT_Num", parameters));
                // Loading by key throws when the row is gone, and the message names the table.
                SageObjectNotFoundException e = Assert.Throws<SageObjectNotFoundException>(() => new F_BANQUET(sageConn, "FINFOSYS", 9));
                Assert.Contains("F_BANQUET", e.Message);
            }
        }
    }
}
