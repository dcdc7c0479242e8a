/*
 * Keeps the plugin's config object in a SQLite database file, as an XML-serialized blob in the
 * serene_config table under the plugin_name key "ncvAutoReply". A file path must be set, through a
 * constructor or set, before save or load does anything, and clear drops both path and config.
 * save creates the table when it is missing, then inserts or updates the single row; load replaces
 * the in-memory config from that row. Each runs in one transaction, which is rolled back with a
 * false result when any step inside it throws.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Xml.Serialization;

namespace ncvAutoReply {
    public class serene {
        /// <summary>
        /// The config held in memory: save writes it, load replaces it, and get returns this same
        /// instance, so changes made to it are what the next save stores.
        /// </summary>
        config configData { get; set; }

        string sereneFilePath { get; set; }

        public serene() {
            this.clear();
        }

        public serene(string sereneFilePath) {
            this.clear();
            this.set(sereneFilePath);
        }

        public serene(string sereneFilePath, config configData) {
            this.clear();
            this.set(sereneFilePath, configData);
        }

        /// <summary>
        /// Leaves a fresh config rather than null, so get and save work before any load.
        /// </summary>
        public void clear() {
            this.sereneFilePath = null;
            this.configData = new config();
        }

        public config get() {
            return this.configData;
        }

        public void set(string sereneFilePath) {
            this.sereneFilePath = sereneFilePath;
        }

        public void set(string sereneFilePath, config configData) {
            this.sereneFilePath = sereneFilePath;
            this.configData = configData;
        }

        /// <summary>
        /// Opens a throwaway in-memory database to check that the SQLite provider can be loaded and
        /// used, without touching the config file.
        /// </summary>
        public bool checkSQLite() {
            var connectionStr = "Data Source=:memory:";
            try {
                using (var connection = new SQLiteConnection(connectionStr)) {
                    connection.Open();
                    return true;
                }
            } catch {
                return false;
            }
        }

        public bool save() {
            // Without a path there is no file to open, so nothing is written.
            if (string.IsNullOrEmpty(this.sereneFilePath)) {
                return false;
            }

            var connectionStr = "Data Source=" + this.sereneFilePath;
            using (var connection = new SQLiteConnection(connectionStr)) {
                using (var command = connection.CreateCommand()) {
                    // Exceptions from opening the connection or beginning the transaction happen
                    // outside the try below, so they reach the caller instead of giving a false
                    // result.
                    connection.Open();
                    // Command timeout in seconds, so a database locked by another plugin does not
                    // block this call forever. The command made above takes it too.
                    connection.DefaultTimeout = 5;
                    command.CommandTimeout = connection.DefaultTimeout;
                    using (var transaction = connection.BeginTransaction()) {
                        try {
                            // Looks the table up in sqlite_master; no row means this database has
                            // never been saved to.
                            command.CommandText = "select name from sqlite_master where type=@table and name=@serene_config";
                            command.Parameters.Add("table", DbType.String);
                            command.Parameters.Add("serene_config", DbType.String);
                            command.Parameters["table"].Value = "table";
                            command.Parameters["serene_config"].Value = "serene_config";
                            using (var reader = command.ExecuteReader()) {
                                if (!reader.Read()) {
                                    // The reader is still open inside its using block, so it is
                                    // closed before the same command runs the create statement.
                                    reader.Close();
                                    command.CommandText = "create table serene_config(plugin_name text, serialize_config blob, primary key(plugin_name))";
                                    command.ExecuteNonQuery();
                                }
                            }

                            // plugin_name is the primary key, so the count is 0 or 1, and it picks
                            // insert or update below.
                            var rowExist = 0;
                            //検索用
                            command.CommandText = "select count(plugin_name) as plugin_exists from serene_config where plugin_name=@plugin_name";
                            command.Parameters.Add("plugin_name", DbType.String, "ncvAutoReply".Length);
                            command.Parameters["plugin_name"].Value = "ncvAutoReply";
                            using (var reader = command.ExecuteReader()) {
                                if (reader.Read()) {
                                    rowExist = int.Parse(reader[0].ToString());
                                }
                            }

                            // Serializes the whole config to XML bytes in memory; a failure here
                            // throws inside the try and the transaction is rolled back.
                            var objSerializer = new XmlSerializer(typeof(config));
                            byte[] serialized;
                            using (var stream = new MemoryStream()) {
                                stream.Position = 0;
                                objSerializer.Serialize(stream, this.configData);
                                serialized = stream.ToArray();
                            }
                            if (rowExist == 0) {
                                command.CommandText = "insert into serene_config(plugin_name, serialize_config) values(@plugin_name, @serialize_config)";
                                command.Parameters.Add("plugin_name", DbType.String, "ncvAutoReply".Length);
                                command.Parameters.Add("serialize_config", DbType.Binary, serialized.Length);
                                command.Parameters["plugin_name"].Value = "ncvAutoReply";
                                command.Parameters["serialize_config"].Value = serialized;
                                command.ExecuteNonQuery();
                            } else {
                                command.CommandText = "update serene_config set serialize_config=@serialize_config where plugin_name=@plugin_name";
                                command.Parameters.Add("plugin_name", DbType.String, "ncvAutoReply".Length);
                                command.Parameters.Add("serialize_config", DbType.Binary, serialized.Length);
                                command.Parameters["plugin_name"].Value = "ncvAutoReply";
                                command.Parameters["serialize_config"].Value = serialized;
                                command.ExecuteNonQuery();
                            }
                            // Committing last means the table creation and the row write land
                            // together or not at all.
                            transaction.Commit();
                        } catch {
                            transaction.Rollback();
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        public bool load() {
            if (string.IsNullOrEmpty(this.sereneFilePath)) {
                return false;
            }
            var connectionStr = "Data Source=" + this.sereneFilePath;

            using (var connection = new SQLiteConnection(connectionStr)) {
                using (var command = connection.CreateCommand()) {
                    connection.Open();
                    connection.DefaultTimeout = 5;
                    command.CommandTimeout = connection.DefaultTimeout;
                    using (var transaction = connection.BeginTransaction()) {
                        try {
                            // A missing table makes this select throw, which the outer catch turns
                            // into a false result.
                            command.CommandText = "select serialize_config from serene_config where plugin_name=@plugin_name";
                            command.Parameters.Add("plugin_name", DbType.String, "ncvAutoReply".Length);
                            command.Parameters["plugin_name"].Value = "ncvAutoReply";
                            using (var reader = command.ExecuteReader()) {
                                // With no row for the plugin, configData stays as it was and the
                                // method still returns true.
                                if (reader.Read()) {
                                    byte[] serialized = (byte[])reader[0];
                                    try {
                                        using (var stream = new MemoryStream()) {
                                            stream.Position = 0;
                                            stream.Write(serialized, 0, serialized.Length);
                                            // Rewinds after writing the bytes; without it
                                            // Deserialize would start reading at the end of the
                                            // stream.
                                            stream.Position = 0;
                                            XmlSerializer objSerializer = new XmlSerializer(typeof(config));
                                            this.configData = (config)objSerializer.Deserialize(stream);
                                        }
                                    } catch {
                                        // Rethrows so that a bad blob reaches the outer catch,
                                        // which rolls back and returns false. configData stays
                                        // unchanged because the assignment never ran.
                                        throw;
                                    }
                                }
                            }
                            transaction.Commit();
                        } catch {
                            transaction.Rollback();
                            return false;
                        }
                    }
                }
            }

            return true;
        }
    }
}
