/*
 * Entity Framework context over an SQLite database that also manages the database password,
 * demo-mode record limits and a numbered chain of schema upgrade steps. The static
 * MainConnectionString and DbPassword feed the connection string of every new context, so
 * MainConnectionString must be set before InitDbPassword runs, and InitDbPassword must run before
 * contexts depend on the password. AktualizacjaStrukturySQLite reads the stored schema version
 * into _currVersion and then runs the wersja_* steps in batches. Each batch uses its own
 * connection and transaction. Every step writes its SQL through the shared static _sqlCommand and
 * records its number through setVersion, so a step's schema change and its version number commit
 * or roll back together. A step runs only when the version read at the start is below its number,
 * so repeating the upgrade skips steps already applied.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.BusinessObjects
{
	/// <summary>
	/// The static helpers here build their own short-lived contexts inside using blocks and dispose
	/// them. No context instance is kept between calls; only the static fields carry state from one
	/// call to the next.
	/// </summary>
	public class SurgeryDataModel : DbContext
	{
		/// <summary>
		/// Highest schema version this code knows. The later upgrade batches run only while the
		/// stored version is below it. wersja_01_00_37 both tests against this value and stores it,
		/// instead of using a literal, so a new final step has to take over that role.
		/// </summary>
		private const int _maxNrWersji = 37;
		
		/// <summary>
		/// Command that every wersja_* step, setVersion and changeStarePlanowane write to.
		/// AktualizacjaStrukturySQLite points it at a command bound to the current batch's
		/// connection and transaction before calling them. That command is disposed when the
		/// batch's using block ends, so these methods work only while a batch is open.
		/// </summary>
		private static System.Data.Common.DbCommand _sqlCommand;
		/// <summary>
		/// Schema version read once at the start of AktualizacjaStrukturySQLite and not read again
		/// between batches. Each step compares against this starting value. For a database at 30,
		/// steps 26 to 30 return true without running SQL, and steps 31 onward execute.
		/// </summary>
		private static int _currVersion;
		
		/// <summary>
		/// Base connection string without a password; the constructor appends the password when
		/// DbPassword is set. When this is null or empty, the constructor leaves whatever
		/// connection string Entity Framework resolved on its own.
		/// </summary>
		public static string MainConnectionString {
			get;
			set;
		}
		
		/// <summary>
		/// Password that the constructor appends to the connection string of every new context. It
		/// is assigned only in InitDbPassword, so contexts created before that call connect with
		/// MainConnectionString alone.
		/// </summary>
		public static string DbPassword {
			get;
			private set;
		}
		
        public DbSet<DictText> DictTexts { get; set; }
		public DbSet<Document> Documents { get; set; }
		public DbSet<FileToStore> FileToStores { get; set; }
		public DbSet<Icd10> Icd10s { get; set; }
		public DbSet<Icd9> Icd9s { get; set; }
		public DbSet<Invoice> Invoices { get; set; }
		public DbSet<Invoice_Detail> Invoice_Details { get; set; }
		public DbSet<Parameter> Parameters { get; set; }
		public DbSet<Patient> Patients { get; set; }
		public DbSet<Place> Places { get; set; }
		public DbSet<Refferal> Refferals { get; set; }
		public DbSet<Prescription> Prescriptions { get; set; }
		public DbSet<PrescriptionDetail> PrescriptionDetails { get; set; }
		public DbSet<Price> Prices { get; set; }
		public DbSet<SickLeave> SickLeaves { get; set; }
		public DbSet<User> Users { get; set; }
		public DbSet<Visit> Visits { get; set; }
		public DbSet<Visit_Detail> Visit_Details { get; set; }
		public DbSet<Visit_Details_File> Visit_Details_Files { get; set; }
		public DbSet<CommonParam> CommonParams { get; set; }
		public DbSet<EwusVerification> EwusVerifications { get; set; }
		public DbSet<ClientDataSet> ClientDataSets { get; set; }
		public DbSet<ClientDataSetValue> ClientDataSetValues { get; set; }
		
		public SurgeryDataModel()
		{
		    // Passing null turns off database initialization, so Entity Framework never creates or
		    // checks the schema; only the wersja_* steps change it. This is a process-wide
		    // setting, so repeating the call on each construction changes nothing further.
		    Database.SetInitializer<SurgeryDataModel>(null);
            
		    if (!string.IsNullOrEmpty(MainConnectionString))
		    {
                if (!string.IsNullOrEmpty(DbPassword))
                {
                    // Example: MainConnectionString "Data Source=x.db" with DbPassword p gives
                    // "Data Source=x.db;password=p". Each context reads the static values when it
                    // is built, so changing them later does not affect contexts that already
                    // exist.
                    Database.Connection.ConnectionString = string.Format("{0};password={1}", MainConnectionString, DbPassword);
                }
                else {
                    Database.Connection.ConnectionString = MainConnectionString;
                }		        
		    }
		    
			// With lazy loading and proxies both off, entities come back as plain instances of the
			// model classes. Reading a navigation property does not fetch related rows; they have
			// to be loaded explicitly in the query.
			Configuration.LazyLoadingEnabled = false;     		
			Configuration.ProxyCreationEnabled = false;                

		}
		
		/// <summary>
		/// Chooses the database password from licCode, makes sure the file is encrypted with it,
		/// and reports whether a connection string was available. licCode 7 picks
		/// Common.Crypto.Ps[7 % 3], which is Ps[1]. Any non-negative code maps to index 0, 1 or 2,
		/// so Ps needs at least three entries. A negative code clears DbPassword, so new contexts
		/// connect without one.
		/// </summary>
		public static bool InitDbPassword(int licCode)
		{
			bool result = false;
			
			if (licCode >= 0)
		    {
                DbPassword = Common.Crypto.Ps[licCode % 3];
		    }
		    else {
		        DbPassword = null;
		    }
			
			// The new context already carries DbPassword in its connection string. The probe below
			// therefore tests exactly the credentials that later contexts will use.
			using (var model = new SurgeryDataModel())		    
		    {
		        // Returns false only when no connection string is available; both branches below
		        // set the result to true.
		        if (!string.IsNullOrEmpty(model.Database.Connection.ConnectionString))
		        {
		            try
		            {
		                // The query reads the visits table but can match no row, so it changes no
		                // data. It succeeds when the file opens with this password and the table
		                // exists, and throws otherwise.
		                model.Database.ExecuteSqlCommand("select 1 from visits where 1 = 0");
		                model.Database.Connection.Close();
                        result = true;           		                
		            }
		            catch {
		                // The file could not be read with DbPassword, so the current password is
		                // found by trial and the file is re-keyed to DbPassword. getDbPass returns
		                // an empty string for a file without a password and null when nothing
		                // works. In both of those cases setDbPass opens the file without a
		                // password.
		                var oldPass = getDbPass();
                        setDbPass(DbPassword, oldPass);
                        result = true;           		                
		            }
		        }
		    }		    
			
		    return result;
		}
		
		/// <summary>
		/// Opens the database with oldPass, or with no password when oldPass is null or empty, and
		/// sets its password to newPass through System.Data.SQLite's ChangePassword. The finally
		/// block closes the connection whether or not opening or changing succeeded.
		/// </summary>
		private static void setDbPass(string newPass, string oldPass)
		{
			string conString;

			if (!string.IsNullOrEmpty(oldPass))
			{
				conString = string.Format("{0};password={1}", MainConnectionString, oldPass);
			}
			else {
				conString = MainConnectionString;
			}
			
			SQLiteConnection conn = null;
			
			try
			{
				conn = new SQLiteConnection(conString);
				conn.Open();
				conn.ChangePassword(newPass);
			}
			catch 
			{}
			finally
			{
				if (conn != null)
				{
					conn.Close();
				}
			}
		}
		
		/// <summary>
		/// Finds the password the file is currently encrypted with, using the same probe query as
		/// InitDbPassword. It returns string.Empty when the file opens without a password, the
		/// first Ps entry that works otherwise, or null when none works.
		/// </summary>
		private static string getDbPass()
		{
			string result = string.Empty;
			
			SQLiteConnection conn = null;
			
			try
			{
				conn = new SQLiteConnection(MainConnectionString);
				conn.Open();
				var cmd = new SQLiteCommand("select 1 from visits where 1 = 0", conn);
				// If this probe succeeds, result keeps its initial string.Empty and the method
				// returns it, meaning the file has no password.
				cmd.ExecuteNonQuery();
			}
			catch {
			    SQLiteConnection conn2 = null;
                // Entries are tried in order and the loop stops at the first success. A failing
                // entry sets result to null, so the method returns null when every entry fails.
                foreach (var item in Common.Crypto.Ps)
                {
                    try
                    {
                        conn2 = new SQLiteConnection(string.Format("{0};password={1}", MainConnectionString, item));
                        conn2.Open();
                        var cmd = new SQLiteCommand("select 1 from visits where 1 = 0", conn2);
                        cmd.ExecuteNonQuery();
                        result = item;
                        break;
                    }
                    catch {
                    	result = null;
                    }
                    finally
                    {
                        // Each attempt's connection is closed in its own finally before the next
                        // entry is tried, because conn2 is reassigned on every pass.
                        if (conn2 != null) {
                            conn2.Close();
                        }
                    }
			    }
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
				}
			}
			
			return result;
		}
		
		private static int currentVersion(SurgeryDataModel model)
		{		
			// Reads wersja from parameters. When the table has no row or the value is NULL,
			// FirstOrDefault yields null and the method returns 0, so an empty parameters table
			// makes every step run.
			var result = model.Database.SqlQuery<int?>("select wersja from parameters").FirstOrDefault();
			if (!result.HasValue)
			{
				return 0;
			}
			else {
				return result.Value;
			}
		}
		
		/// <summary>
		/// Writes wersja into every row of parameters through _sqlCommand. Because it runs inside
		/// the current batch's transaction, the number rolls back together with the step's schema
		/// changes if the batch fails. Returns false instead of throwing when the update fails.
		/// </summary>
		private static bool setVersion(int wersja)
		{
			bool result = false;
            try
            {
                // wersja is an int, so the concatenation produces plain numeric text, for example
                // "update parameters set wersja = 12".
                _sqlCommand.CommandText = "update parameters set wersja = " + wersja;
                _sqlCommand.ExecuteNonQuery();                      		            

                result = true; 
            }
            catch
            {
                result = false;
            }                	
		    
            return result;
		}
		
		/// <summary>
		/// Returns true, after showing an error dialog, when ProgramOwner.Instance.CzyDemo is set
		/// and there are more than 10 visits. Ten visits still pass; the eleventh makes the result
		/// true. Outside demo mode nothing is counted and the result is false.
		/// </summary>
		public static bool CzyPrzekroczonoOgraniczeniaIlosciWyzytWersjiDemo()
		{
			bool result = false;
			
			if (ProgramOwner.Instance.CzyDemo)
			{
				using (var model = new SurgeryDataModel())
				{
					// Count() on the set runs as a SQL COUNT, so no visit rows are loaded into
					// memory.
					result = (model.Visits.Count() > 10); 
				}
			}

            if (result)
            {
            	System.Windows.Forms.MessageBox.Show("Przekroczono ograniczenia wersji DEMO jeśli chodzi o ilość wizyt!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
			return result;
		}

		/// <summary>
		/// Same rule for patients, but the count comes from Patient.Klienci() rather than from a
		/// query on Patients. The limit therefore applies to whatever that method returns.
		/// </summary>
		public static bool CzyPrzekroczonoOgraniczeniaIlosciPacjentowWersjiDemo()
		{
			bool result = false;
			
			if (ProgramOwner.Instance.CzyDemo)
			{
				// Klienci() returns a collection whose Count property is read. With 11 entries the
				// check returns true and the dialog below is shown.
				result = Patient.Klienci().Count > 10; 
			}

            if (result)
            {
            	System.Windows.Forms.MessageBox.Show("Przekroczono ograniczenia wersji DEMO jeśli chodzi o ilość pacjentów!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
			return result;
		}

		/// <summary>
		/// Same rule as the visit check, applied to prescriptions: more than 10 rows in demo mode
		/// shows the dialog and returns true.
		/// </summary>
		public static bool CzyPrzekroczonoOgraniczeniaIlosciReceptWersjiDemo()
		{
			bool result = false;
			
			if (ProgramOwner.Instance.CzyDemo)
			{
				using (var model = new SurgeryDataModel())
				{
					result = (model.Prescriptions.Count() > 10); 
				}
			}

            if (result)
            {
            	System.Windows.Forms.MessageBox.Show("Przekroczono ograniczenia wersji DEMO jeśli chodzi o ilość recept!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
			return result;
		}

		/// <summary>
		/// Same rule for sick leaves through the SickLeaves set: true only in demo mode with 11 or
		/// more rows.
		/// </summary>
		public static bool CzyPrzekroczonoOgraniczeniaIlosciZwolnienWersjiDemo()
		{
			bool result = false;
			
			if (ProgramOwner.Instance.CzyDemo)
			{
				using (var model = new SurgeryDataModel())
				{
					result = (model.SickLeaves.Count() > 10); 
				}
			}

            if (result)
            {
            	System.Windows.Forms.MessageBox.Show("Przekroczono ograniczenia wersji DEMO jeśli chodzi o ilość zwolnień!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
			return result;
		}

		/// <summary>
		/// Same rule for the Refferals set: true only in demo mode with more than 10 rows.
		/// </summary>
		public static bool CzyPrzekroczonoOgraniczeniaIlosciSkierowanWersjiDemo()
		{
			bool result = false;
			
			if (ProgramOwner.Instance.CzyDemo)
			{
				using (var model = new SurgeryDataModel())
				{
					result = (model.Refferals.Count() > 10); 
				}
			}

            if (result)
            {
            	System.Windows.Forms.MessageBox.Show("Przekroczono ograniczenia wersji DEMO jeśli chodzi o ilość skierowań!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
			return result;
		}
		
		/// <summary>
		/// Re-keys the database using the connection string of a fresh context. That string already
		/// includes the current DbPassword, so the file opens with its present password before
		/// ChangePassword applies the new one. With the default null, System.Data.SQLite removes
		/// the encryption. Returns false only when no connection string is available.
		/// </summary>
		public static bool ZmianaHaslaBazyDanych(string password = null)
		{
			bool result = false;
	
			string connectionString = null;
			
			using (var model = new SurgeryDataModel())
			{
				// The context is disposed right away and only its connection string is kept. The
				// SQLite connection below is therefore independent of Entity Framework.
				connectionString = model.Database.Connection.ConnectionString;
			}
			
			if (!String.IsNullOrEmpty(connectionString))
			{
				SQLiteConnection conn = new SQLiteConnection(connectionString);
				if (conn != null)
				{
					conn.Open();
					conn.ChangePassword(password);
					conn.Close();

					result = true;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Brings the schema up to _maxNrWersji and then updates visit statuses; it returns false
		/// once a batch fails. Each batch runs on a new context's connection with its own
		/// transaction. A failing step stops its batch, rolls back only that batch, and blocks the
		/// later ones, while earlier committed batches stay. Example: a database at 33 skips the
		/// first block, runs steps 26 to 31 with no SQL, applies 34 in the third batch, then 35 to
		/// 36 and 37.
		/// </summary>
		public static bool AktualizacjaStrukturySQLite()
		{
			bool result = false;
		
			// Pobranie informacji o wersji struktury
			using (var model = new SurgeryDataModel())
			{					
				_currVersion = currentVersion(model);
				
				// Steps 1 to 25 share a single transaction. A database below 25 is therefore
				// upgraded through 25 as a whole in this block, or not at all.
				if (_currVersion < 25)
				{			
				    // The cast requires the context to run on System.Data.SQLite. The connection
				    // is opened explicitly so it stays open for the transaction and for every
				    // command in the batch.
				    var connection = (SQLiteConnection)model.Database.Connection;
				    connection.Open();
									
				    // The command is bound to this transaction, so every ALTER, CREATE and UPDATE
				    // of the steps, and every setVersion call, commit or roll back together.
				    // CommandTimeout is in seconds.
				    using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))								    
					using (var command = new SQLiteCommand { Transaction = transaction, Connection = connection, CommandTimeout = 3000 })
					{
						// Every step in this batch writes through this command. It is disposed
						// when the using block ends, and the next batch assigns a new one.
						_sqlCommand = command;
						
						// Each later call runs only while result is still true, so the first
						// failing step stops the chain and the remaining steps are not attempted.
						result = wersja_01_00_01();
						
						if (result) { result = wersja_01_00_02(); }
						if (result) { result = wersja_01_00_03(); }
						if (result) { result = wersja_01_00_04(); }
						if (result) { result = wersja_01_00_05(); }
						if (result) { result = wersja_01_00_06(); }
						if (result) { result = wersja_01_00_07(); }
						if (result) { result = wersja_01_00_08(); }
						if (result) { result = wersja_01_00_09(); }
						if (result) { result = wersja_01_00_10(); }
						if (result) { result = wersja_01_00_11(); }
						if (result) { result = wersja_01_00_12(); }
						if (result) { result = wersja_01_00_13(); }
						if (result) { result = wersja_01_00_14(); }
						if (result) { result = wersja_01_00_15(); }
						if (result) { result = wersja_01_00_16(); }
						if (result) { result = wersja_01_00_17(); }
						if (result) { result = wersja_01_00_18(); }
						if (result) { result = wersja_01_00_19(); }
						if (result) { result = wersja_01_00_20(); }
						if (result) { result = wersja_01_00_21(); }
						if (result) { result = wersja_01_00_22(); }
						if (result) { result = wersja_01_00_23(); }
						if (result) { result = wersja_01_00_24(); }
						if (result) { result = wersja_01_00_25(); }
						
						if (result)
						{
							transaction.Commit();
						}
						else {
							// The number shown is the version read at the start plus one, for
							// example 13 for a database stored at 12, whichever step of the batch
							// failed.
							MessageBox.Show(string.Format("Nastąpił błąd aktualizacji struktury danych! Nr błędu: {0}", _currVersion + 1), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);                		
							// Rollback also undoes setVersion for the steps that succeeded in this
							// batch, so the stored version stays where it was before the batch
							// began.
							transaction.Rollback();
						}				
					}
				    connection.Close();
				}
				else {
					// A version of 25 or higher needs nothing from the first group. Setting result
					// to true lets the later batches run.
					result = true;
				}
			}
			
			// The test uses the version read at the start, not the one just stored. A batch whose
			// steps are all already applied still opens a transaction, and its steps return true
			// without SQL.
			if (_currVersion < _maxNrWersji & result)
			{
				using (var model = new SurgeryDataModel())
				{
				    var connection = (SQLiteConnection)model.Database.Connection;
				    connection.Open();
									
				    using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))								    
					using (var command = new SQLiteCommand { Transaction = transaction, Connection = connection, CommandTimeout = 3000 })
					{
						_sqlCommand = command;
						
						// Steps 26 to 31 form the second batch. A failure here rolls back only
						// these steps and leaves steps 1 to 25 committed.
						result = wersja_01_00_26();
						if (result) { result = wersja_01_00_27(); }
						if (result) { result = wersja_01_00_28(); }
						if (result) { result = wersja_01_00_29(); }
						if (result) { result = wersja_01_00_30(); }
						if (result) { result = wersja_01_00_31(); }
						
						if (result)
						{
							transaction.Commit();
						}
						else {
							MessageBox.Show(string.Format("Nastąpił błąd aktualizacji struktury danych! Nr błędu: {0}", _currVersion + 1), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);                		
							transaction.Rollback();
						}				
					}
				    connection.Close();
				}
			}
			
			if (_currVersion < _maxNrWersji & result)
			{
				using (var model = new SurgeryDataModel())
				{
				    var connection = (SQLiteConnection)model.Database.Connection;
				    connection.Open();
									
				    using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))								    
					using (var command = new SQLiteCommand { Transaction = transaction, Connection = connection, CommandTimeout = 3000 })
					{
						_sqlCommand = command;
						
						// Steps 32 to 34 run in a third transaction, after the second batch has
						// committed.
						result = wersja_01_00_32();
						if (result) { result = wersja_01_00_33(); }
						if (result) { result = wersja_01_00_34(); }
						
						if (result)
						{
							transaction.Commit();
						}
						else {
							MessageBox.Show(string.Format("Nastąpił błąd aktualizacji struktury danych! Nr błędu: {0}", _currVersion + 1), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);                		
							transaction.Rollback();
						}				
					}
				    connection.Close();
				}
			}	
			
			if (_currVersion < _maxNrWersji & result)
			{
				using (var model = new SurgeryDataModel())
				{
				    var connection = (SQLiteConnection)model.Database.Connection;
				    connection.Open();
									
				    using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))								    
					using (var command = new SQLiteCommand { Transaction = transaction, Connection = connection, CommandTimeout = 3000 })
					{
						_sqlCommand = command;
						
						// Steps 35 and 36 form the fourth batch.
						result = wersja_01_00_35();
						if (result) { result = wersja_01_00_36(); }
						
						if (result)
						{
							transaction.Commit();
						}
						else {
							MessageBox.Show(string.Format("Nastąpił błąd aktualizacji struktury danych! Nr błędu: {0}", _currVersion + 1), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);                		
							transaction.Rollback();
						}				
					}
				    connection.Close();
				}
			}
			
			if (_currVersion < _maxNrWersji & result)
			{
				using (var model = new SurgeryDataModel())
				{
				    var connection = (SQLiteConnection)model.Database.Connection;
				    connection.Open();
									
				    using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))								    
					using (var command = new SQLiteCommand { Transaction = transaction, Connection = connection, CommandTimeout = 3000 })
					{
						_sqlCommand = command;
						
						// Step 37 runs alone. It is the step that stores _maxNrWersji.
						result = wersja_01_00_37();
						
						if (result)
						{
							transaction.Commit();
						}
						else {
							MessageBox.Show(string.Format("Nastąpił błąd aktualizacji struktury danych! Nr błędu: {0}", _currVersion + 1), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);                		
							transaction.Rollback();
						}				
					}
				    connection.Close();
				}
			}						
			
			// Runs on every successful call whatever the stored version, so visit statuses are
			// updated even when no schema step was needed.
			if (result)
			{
				using (var model = new SurgeryDataModel())
				{
				    var connection = (SQLiteConnection)model.Database.Connection;
				    connection.Open();
									
				    using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))								    
					using (var command = new SQLiteCommand { Transaction = transaction, Connection = connection, CommandTimeout = 3000 })
					{
						_sqlCommand = command;
						
						// Uses the same pattern as the schema batches, so a failed status update
						// rolls back and shows the same error dialog.
						result = changeStarePlanowane();
						
						if (result)
						{
							transaction.Commit();
						}
						else {
							MessageBox.Show(string.Format("Nastąpił błąd aktualizacji struktury danych! Nr błędu: {0}", _currVersion + 1), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);                		
							transaction.Rollback();
						}				
					}
				    connection.Close();
				}
			}						

			return result;
		}
		
		/// <summary>
		/// Every wersja_01_00_NN step follows the same pattern. When the version read at the start
		/// is below NN, it runs its SQL and then setVersion(NN); otherwise it returns true without
		/// touching the database. The guard matters because SQLite's ALTER TABLE ADD fails for a
		/// column that already exists, so running a step twice would fail its batch.
		/// </summary>
		private static bool wersja_01_00_01()
		{
			bool result = false;
			
			if (_currVersion < 1)
			{
	            try
	            {
	                // SQLite's ALTER TABLE adds one column per statement, which is why steps with
	                // several columns issue one command for each.
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD nr_ubepieczenia nvarchar(50)";
	                _sqlCommand.ExecuteNonQuery();  
	
	                // The step returns whatever setVersion returns, so a failed version write
	                // fails the step even though its ALTER succeeded.
	                result = setVersion(1);	                       
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_02()
		{
			bool result = false;
			
			if (_currVersion < 2)
			{
	            try
	            {
	                // Both columns are added in one try block. If the second statement fails, the
	                // first is still pending in the transaction and is undone by the batch
	                // rollback.
	                _sqlCommand.CommandText = "ALTER TABLE parameters ADD folder_kopii_zapasowej nvarchar(500)";
	                _sqlCommand.ExecuteNonQuery();  
	                _sqlCommand.CommandText = "ALTER TABLE parameters ADD kopia_zapasowa_na_wyjscie nvarchar(1)";
	                _sqlCommand.ExecuteNonQuery();  
	
	                result = setVersion(2);	                       
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_03()
		{
			bool result = false;
			
			if (_currVersion < 3)
			{
	            try
	            {
	                // DEFAULT 0 gives every existing users row the value 0 in each new column
	                // without a separate UPDATE.
	                _sqlCommand.CommandText = "ALTER TABLE users ADD hide_ribbon bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();  
	                _sqlCommand.CommandText = "ALTER TABLE users ADD hide_stat bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();  
	                _sqlCommand.CommandText = "ALTER TABLE users ADD hide_modules bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();  
	
	                result = setVersion(3);	                       
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_04()
		{
			bool result = false;
			
			if (_currVersion < 4)
			{
	            try
	            {
	                // DEFAULT (NULL) leaves existing patients without a value in the new column.
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD data_ubezpieczenia date DEFAULT (NULL)";
	                _sqlCommand.ExecuteNonQuery();  

	                result = setVersion(4);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_05()
		{
			bool result = false;
			
			if (_currVersion < 5)
			{
	            try
	            {
	                // Existing users read 0 from the default until their row is written.
	                _sqlCommand.CommandText = "ALTER TABLE users ADD swiadczeniodawca_na_recepcie bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();                      		            
		
	                result = setVersion(5);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_06()
		{
			bool result = false;
			
			if (_currVersion < 6)
			{
	            try
	            {
	                // No default is given, so existing prescription_details rows hold NULL in
	                // odplatnosc.
	                _sqlCommand.CommandText = "ALTER TABLE prescription_details ADD odplatnosc nvarchar(10)";
	                _sqlCommand.ExecuteNonQuery();                      		            

	                result = setVersion(6);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_07()
		{
			bool result = false;
			
			if (_currVersion < 7)
			{
	            try
	            {
	                // Existing users get 0 from the default.
	                _sqlCommand.CommandText = "ALTER TABLE users ADD wylacz_kom_data_wizyty bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();
	                
	                result = setVersion(7);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_08()
		{
			bool result = false;
			
			if (_currVersion < 8)
			{
	            try
	            {
	                // Of the five columns, karta_numeracja_stron and karta_cieniowanie default to
	                // 1, and the other three default to 0. Existing users receive those values.
	                _sqlCommand.CommandText = "ALTER TABLE users ADD karta_wizyta_oddzielnie bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();
	                _sqlCommand.CommandText = "ALTER TABLE users ADD karta_uwagi_na_wydruku bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();
	                _sqlCommand.CommandText = "ALTER TABLE users ADD karta_numeracja_stron bool DEFAULT 1";
	                _sqlCommand.ExecuteNonQuery();
	                _sqlCommand.CommandText = "ALTER TABLE users ADD karta_cieniowanie integer DEFAULT 1";
	                _sqlCommand.ExecuteNonQuery();
	                _sqlCommand.CommandText = "ALTER TABLE users ADD karta_sortowanie integer DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();

	                result = setVersion(8);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
				
		private static bool wersja_01_00_09()
		{
			bool result = false;
			
			if (_currVersion < 9)
			{
	            try
	            {
	                // Existing users get 0 from the default.
	                _sqlCommand.CommandText = "ALTER TABLE users ADD recepta_dane_lekarza bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();

	                result = setVersion(9);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_10()
		{
			bool result = false;
			
			if (_currVersion < 10)
			{
	            try
	            {
	                // SQLite accepts ntext as a type name and gives the column text affinity,
	                // because the name contains TEXT.
	                _sqlCommand.CommandText = "ALTER TABLE dict_texts ADD memo_text ntext";
	                _sqlCommand.ExecuteNonQuery();                      		            

	                result = setVersion(10);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_11()
		{
			bool result = false;
			
			if (_currVersion < 11)
			{
	            try
	            {
	                // Existing visits read 'N' from the default.
	                _sqlCommand.CommandText = "ALTER TABLE visits ADD wczesniejsza nvarchar(1) DEFAULT 'N'";
	                _sqlCommand.ExecuteNonQuery();                      		            

	                result = setVersion(11);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_12()
		{
			bool result = false;
			
			if (_currVersion < 12)
			{
	            try
	            {
	                // Existing prescriptions get 0 in pacjent_miesiace.
	                _sqlCommand.CommandText = "ALTER TABLE prescriptions ADD pacjent_miesiace integer DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();                      		            

	                result = setVersion(12);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_13()
		{
			bool result = false;
			
			if (_currVersion < 13)
			{
	            try
	            {
                    // The new table is created, indexed and versioned in the same transaction, so
                    // a failure later in this step also removes the table.
                    _sqlCommand.CommandText = @"CREATE TABLE [common_params] (" +
					"[id] integer PRIMARY KEY AUTOINCREMENT," +
					"[code_1] nvarchar(100)," +
					"[code_2] nvarchar(100)," +
					"[user_id] integer DEFAULT 0," +
					"[string_value] nvarchar(255)," +
					"[datetime_value] datetime," +
					"[integer_value] largeint," +
					"[decimal_value] decimal(12, 2)," +
					"[memo_value] ntext," +
					"[binary_value] binary)";
	                _sqlCommand.ExecuteNonQuery();            	
	      
                    // The index orders by user_id and then code_1 with NOCASE. Lookups that filter
                    // by user and compare code_1 case-insensitively can use it.
                    _sqlCommand.CommandText = "CREATE INDEX [user_id_code_1_idx] ON [common_params] ([user_id] ASC, [code_1] COLLATE NOCASE ASC)";
	                _sqlCommand.ExecuteNonQuery();            	
	                
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD opiekun1_kod_pokrewienstwa nvarchar[1]";
	                _sqlCommand.ExecuteNonQuery();  	                
	                // When foreign key enforcement is on, SQLite allows adding a column with a
	                // REFERENCES clause only if its default is NULL, which DEFAULT (NULL)
	                // satisfies. Deleting a patient that another patient points to is then refused
	                // (RESTRICT).
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD opiekun1_id integer CONSTRAINT [fk_patients_patients1] REFERENCES [patients]([id]) ON DELETE RESTRICT ON UPDATE CASCADE DEFAULT (NULL)";
	                _sqlCommand.ExecuteNonQuery();  
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD opiekun2_kod_pokrewienstwa nvarchar[1]";
	                _sqlCommand.ExecuteNonQuery();  	                
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD opiekun2_id integer CONSTRAINT [fk_patients_patients2] REFERENCES [patients]([id]) ON DELETE RESTRICT ON UPDATE CASCADE DEFAULT (NULL)";
	                _sqlCommand.ExecuteNonQuery();  	                
	                _sqlCommand.CommandText = "CREATE INDEX [patients_opiekun1_id_idx] ON [patients] ([opiekun1_id] ASC)";
	                _sqlCommand.ExecuteNonQuery();  	                	                
	                _sqlCommand.CommandText = "CREATE INDEX [patients_opiekun2_id_idx] ON [patients] ([opiekun2_id] ASC)";
	                _sqlCommand.ExecuteNonQuery();  	                

	                result = setVersion(13);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_14()
		{
			bool result = false;
			
			if (_currVersion < 14)
			{
	            try
	            {
	                // No default is given, so existing users hold NULL until a value is written.
	                _sqlCommand.CommandText = "ALTER TABLE users ADD skorka nvarchar(200)";
	                _sqlCommand.ExecuteNonQuery();  

	                result = setVersion(14);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_15()
		{
			bool result = false;
			
			if (_currVersion < 15)
			{
	            try
	            {
                    // Columns without a default, such as the width and order values, stay NULL for
                    // existing users.
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD badanie_pod_wizyta_panel_expanded bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD badanie_pod_wizyta_panel_width int";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD badanie_pod_panel_order tinyint";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD badanie_pod_pacjent_panel_expanded bool DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD badanie_pod_pacjent_panel_width int";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD karta_stan_zdrowia_grupowanie tinyint DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();
                    // Writes 0 explicitly into every existing row after the column was added with
                    // the same default.
                    _sqlCommand.CommandText = @"UPDATE users SET karta_stan_zdrowia_grupowanie = 0";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD karta_dla_pacjenta_top_margin int DEFAULT 73";
	                _sqlCommand.ExecuteNonQuery();
                    // Likewise writes 73 into every existing users row.
                    _sqlCommand.CommandText = @"UPDATE users SET karta_dla_pacjenta_top_margin = 73";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD ewus_login nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD ewus_password_salt nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD ewus_password nvarchar(200)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD ewus_type nvarchar(3)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD ewus_domain nvarchar(2)";
	                _sqlCommand.ExecuteNonQuery();   
	                // The same five ewus columns are added to both users and parameters, so values
	                // can be held per user and globally.
	                _sqlCommand.CommandText = @"ALTER TABLE parameters ADD ewus_login nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE parameters ADD ewus_password_salt nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE parameters ADD ewus_password nvarchar(200)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE parameters ADD ewus_type nvarchar(3)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE parameters ADD ewus_domain nvarchar(2)";
	                _sqlCommand.ExecuteNonQuery();
                    _sqlCommand.CommandText = @"ALTER TABLE visit_details ADD wywiad_typ_id tinyint";
	                _sqlCommand.ExecuteNonQuery();
                    _sqlCommand.CommandText = @"ALTER TABLE visit_details ADD wywiad_priorytet tinyint DEFAULT 2";
	                _sqlCommand.ExecuteNonQuery();
                    // Only details with typ_id 1 get wywiad_priorytet 2 written; all other rows
                    // keep what the column default gives them.
                    _sqlCommand.CommandText = @"UPDATE visit_details SET wywiad_priorytet = 2 WHERE typ_id = 1";
	                _sqlCommand.ExecuteNonQuery();
	                
	                result = setVersion(15);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_16()
		{
			bool result = false;
			
			if (_currVersion < 16)
			{
	            try
	            {
                    // No default is given, so existing users hold NULL in
                    // format_wydruku_dla_pacjenta.
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD format_wydruku_dla_pacjenta tinyint";
	                _sqlCommand.ExecuteNonQuery();            	
	
	                result = setVersion(16);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_17()
		{
			bool result = false;
			
			if (_currVersion < 17)
			{
	            try
	            {
                    // ewus_id_swd joins the ewus columns that step 15 added to users and
                    // parameters.
                    _sqlCommand.CommandText = @"ALTER TABLE users ADD ewus_id_swd nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE parameters ADD ewus_id_swd nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
                    // patient_id uses ON DELETE SET NULL. When SQLite foreign key enforcement is
                    // on, deleting a patient keeps its verification rows and clears their
                    // patient_id.
                    _sqlCommand.CommandText = @"CREATE TABLE [ewus_verifications] ([id] integer NOT NULL PRIMARY KEY AUTOINCREMENT, [pesel_to_verify] nvarchar(11), [patient_id] integer CONSTRAINT [fk_patient_ewus_veryrifications] REFERENCES [patients]([id]) ON DELETE SET NULL ON UPDATE CASCADE, [date] datetime, [id_operacji] integer, [data_czas_operacji] datetime, [status_cwu] nvarchar(255), [numer_pesel] nvarchar(11), [id_swiad] nvarchar(10), [id_ow] nvarchar(10), [id_operatora] nvarchar(10), [data_waznosci_potwierdzenia] datetime, [status_ubezpieczenia] nvarchar(10), [status_ubezp_ozn_rec] nvarchar(10), [status_ubezp_value] nvarchar(10), [imie] nvarchar(255), [nazwisko] nvarchar(255), [digest_value] nvarchar(255), [signature_value] nvarchar(255), [verification_code] integer, [return_xml] ntext)";
	                _sqlCommand.ExecuteNonQuery();            	
                    // Four separate single-column indexes cover lookups by patient, by the value
                    // being verified, by date and by expiry date.
                    _sqlCommand.CommandText = @"CREATE INDEX [ix_ewus_verification_patient_id] ON [ewus_verifications] ([patient_id])";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"CREATE INDEX [ix_ewus_verification_pesel_to_verify] ON [ewus_verifications] ([pesel_to_verify])";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"CREATE INDEX [ix_ewus_verification_date] ON [ewus_verifications] ([date])";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"CREATE INDEX [ix_ewus_verification_data_waznosci_potwierdzenia] ON [ewus_verifications] ([data_waznosci_potwierdzenia])";
	                _sqlCommand.ExecuteNonQuery();            	
	
	                result = setVersion(17);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_18( )
		{
			bool result = false;
			
			if (_currVersion < 18)
			{
	            try
	            {
                    // This step alters ewus_verifications, which step 17 creates, so it depends on
                    // running after that step.
                    _sqlCommand.CommandText = @"ALTER TABLE ewus_verifications ADD faultcode nvarchar(255)";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"ALTER TABLE ewus_verifications ADD faultstring nvarchar(255)";
	                _sqlCommand.ExecuteNonQuery();            	
                    // visit_id is added without a REFERENCES clause, unlike patient_id, so the
                    // database does not tie it to visits.
                    _sqlCommand.CommandText = @"ALTER TABLE ewus_verifications ADD visit_id integer";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = @"CREATE INDEX [ix_ewus_visit_id] ON [ewus_verifications] ([visit_id])";
	                _sqlCommand.ExecuteNonQuery();            	
                    // Existing visits get 0 in ewus_verification_code.
                    _sqlCommand.CommandText = @"ALTER TABLE visits ADD ewus_verification_code integer DEFAULT 0";
	                _sqlCommand.ExecuteNonQuery();            	

	                result = setVersion(18);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_19()
		{
			bool result = false;
			
			if (_currVersion < 19)
			{
	            try
	            {
                    _sqlCommand.CommandText = "ALTER TABLE patients ADD uczulenia ntext";
	                _sqlCommand.ExecuteNonQuery();            	
                    // vip defaults to 'N' for existing patients; uczulenia and vip_info stay NULL.
                    _sqlCommand.CommandText = "ALTER TABLE patients ADD vip char(1) DEFAULT 'N'";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = "ALTER TABLE patients ADD vip_info nvarchar(255)";
	                _sqlCommand.ExecuteNonQuery();            	

	                result = setVersion(19);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_20()
		{
			bool result = false;
			
			if (_currVersion < 20)
			{
	            try
	            {
                    // A single text column, with no default, for settings stored per user.
                    _sqlCommand.CommandText = "ALTER TABLE users ADD parametry_json ntext";
	                _sqlCommand.ExecuteNonQuery();            	

	                result = setVersion(20);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_21()
		{
			bool result = false;
			
			if (_currVersion < 21)
			{
	            try
	            {
                    // Two unrelated columns share this step, so they are applied or rolled back
                    // together.
                    _sqlCommand.CommandText = "ALTER TABLE places ADD parametry_json ntext";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = "ALTER TABLE visits ADD komentarze ntext";
	                _sqlCommand.ExecuteNonQuery();            	

	                result = setVersion(21);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_22()
		{
			bool result = false;
			
			if (_currVersion < 22)
			{
	            try
	            {
                    // The doubled single quotes escape quotes inside the SQL literal, so the
                    // stored default text is {Nazwisko} + ' ' + {Imie}.
                    _sqlCommand.CommandText = "ALTER TABLE parameters ADD format_nazwy_pacjenta nvarchar(500) DEFAULT '{Nazwisko} + '' '' + {Imie}'";
	                _sqlCommand.ExecuteNonQuery();            	

	                result = setVersion(22);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_23()
		{
			bool result = false;
			
			if (_currVersion < 23)
			{
	            try
	            {
                    // Each long column is added and then filled from the shorter column of the
                    // same table, so every existing row has the same value in both.
                    _sqlCommand.CommandText = "ALTER TABLE patients ADD pesel_long nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "UPDATE patients SET pesel_long = pesel";
	                _sqlCommand.ExecuteNonQuery();            	
	                
                    _sqlCommand.CommandText = "ALTER TABLE invoices ADD patient_pesel_long nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "UPDATE invoices SET patient_pesel_long = patient_pesel";
	                _sqlCommand.ExecuteNonQuery();            	

                    _sqlCommand.CommandText = "ALTER TABLE prescriptions ADD pacjent_pesel_long nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "UPDATE prescriptions SET pacjent_pesel_long = pacjent_pesel";
	                _sqlCommand.ExecuteNonQuery();            	

                    // The leaves table uses the ub_ prefix rather than pacjent_ or patient_, so
                    // its columns are named differently from the others in this step.
                    _sqlCommand.CommandText = "ALTER TABLE leaves ADD ub_pesel_long nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "UPDATE leaves SET ub_pesel_long = ub_pesel";
	                _sqlCommand.ExecuteNonQuery();            	

                    _sqlCommand.CommandText = "ALTER TABLE refferals ADD pacjent_pesel_long nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "UPDATE refferals SET pacjent_pesel_long = pacjent_pesel";
	                _sqlCommand.ExecuteNonQuery();            	
	                
	                result = setVersion(23);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_24()
		{
			bool result = false;
			
			if (_currVersion < 24)
			{
	            try
	            {
                    // SQLite does not enforce the (2,2) precision. The column gets numeric
                    // affinity, and the copied netto values are not trimmed to that size.
                    _sqlCommand.CommandText = "ALTER TABLE prices ADD netto1 decimal(2,2)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "UPDATE prices SET netto1 = netto";
	                _sqlCommand.ExecuteNonQuery();            	
	                
                    _sqlCommand.CommandText = "ALTER TABLE parameters ADD ilosc_minut_wizyty_1 integer";
	                _sqlCommand.ExecuteNonQuery();            	
	                // ilosc_minut_wizyty_1 starts as a copy of ilosc_minut_wizyty in every
	                // parameters row.
	                _sqlCommand.CommandText = "UPDATE parameters SET ilosc_minut_wizyty_1 = ilosc_minut_wizyty";
	                _sqlCommand.ExecuteNonQuery();            	
	                
	                result = setVersion(24);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		

		private static bool wersja_01_00_25()
		{
			bool result = false;
			
			if (_currVersion < 25)
			{
	            try
	            {
                    _sqlCommand.CommandText = "ALTER TABLE visit_details ADD opis_json ntext";
	                _sqlCommand.ExecuteNonQuery();            	

	                result = setVersion(25);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		
		
		private static bool wersja_01_00_26()
		{
			bool result = false;
			
			if (_currVersion < 26)
			{
	            try
	            {
	            	// data_sets is created first because data_set_values references it.
	            	_sqlCommand.CommandText = @"CREATE TABLE [data_sets] (" +
						"[id] integer PRIMARY KEY AUTOINCREMENT," +
						"[code] nvarchar(50)," +
						"[name] nvarchar(255)," +
						"[kinds] nvarchar(100)," +
						"[version] nvarchar(20)," +
					"[date_time_creation] datetime," + 
					"[data_org] ntext," +
					"[data_user] ntext," +
					"[default_data_set] nvarchar(1) DEFAULT 'T'," +
					"[active] nvarchar(1) DEFAULT 'T')";
	                _sqlCommand.ExecuteNonQuery();            	
	            	
	            	
	            	_sqlCommand.CommandText = @"CREATE TABLE [data_set_values] (" +
						"[id] integer PRIMARY KEY AUTOINCREMENT," +
						"[visit_detail_id] integer CONSTRAINT [fk_visit_detail_data_set_values] REFERENCES [visit_details]([id]) ON DELETE SET NULL ON UPDATE CASCADE, " + 
						"[data_set_id] integer CONSTRAINT [fk_data_set_data_set_values] REFERENCES [data_sets]([id]) ON DELETE RESTRICT ON UPDATE CASCADE, " + 
						"[user_id] integer," +
						"[date_time_creation] datetime," +
						"[kind] nvarchar(10)," +
						"[data_values] ntext," +
					"[active] nvarchar(1) DEFAULT 'T')";
	                _sqlCommand.ExecuteNonQuery();            	
	            	
	            	// Three single-column indexes support lookups by visit detail, by the active
	            	// flag and by creation time.
	            	_sqlCommand.CommandText = @"CREATE INDEX [ix_data_set_values_visit_detail_id] ON [data_set_values] ([visit_detail_id])";
	                _sqlCommand.ExecuteNonQuery();            	
	            	_sqlCommand.CommandText = @"CREATE INDEX [ix_data_set_values_active] ON [data_set_values] ([active])";
	                _sqlCommand.ExecuteNonQuery();            	
	            	_sqlCommand.CommandText = @"CREATE INDEX [ix_data_set_values_date_time_creation] ON [data_set_values] ([date_time_creation])";
	                _sqlCommand.ExecuteNonQuery();            	

	                result = setVersion(26);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		

		private static bool wersja_01_00_27()
		{
			bool result = false;
			
			if (_currVersion < 27)
			{
	            try
	            {
                    _sqlCommand.CommandText = "ALTER TABLE refferals ADD pacjent_wiekasstring nvarchar(20)";
	                _sqlCommand.ExecuteNonQuery();            	
	                // The new column has text affinity, so numeric pacjent_lat values are stored
	                // as their text form.
	                _sqlCommand.CommandText = "UPDATE refferals SET pacjent_wiekasstring = pacjent_lat";
	                _sqlCommand.ExecuteNonQuery();            	
	            	
	                result = setVersion(27);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		

		private static bool wersja_01_00_28()
		{
			bool result = false;
			
			if (_currVersion < 28)
			{
	            try
	            {
                    // ntext column with no default; existing referrals hold NULL.
                    _sqlCommand.CommandText = "ALTER TABLE refferals ADD data_object_as_string ntext";
	                _sqlCommand.ExecuteNonQuery();            	
	            	
	                result = setVersion(28);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		

		private static bool wersja_01_00_29()
		{
			bool result = false;
			
			if (_currVersion < 29)
			{
	            try
	            {
                    // uz_kontakt on parameters and nr on visits are versioned together as step 29.
                    _sqlCommand.CommandText = "ALTER TABLE parameters ADD uz_kontakt nvarchar(255)";
	                _sqlCommand.ExecuteNonQuery();            	
	            	
                    // nr is added without a default, so existing visits hold NULL. The index
                    // supports lookups by nr.
                    _sqlCommand.CommandText = "ALTER TABLE visits ADD nr integer";
	                _sqlCommand.ExecuteNonQuery();            	
                    _sqlCommand.CommandText = "CREATE INDEX [ix_visits_nr] ON [visits] ([nr])";
	                _sqlCommand.ExecuteNonQuery();            	
	            	
	                result = setVersion(29);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}	
		
		private static bool wersja_01_00_30()
		{
			bool result = false;
			
			if (_currVersion < 30)
			{
	            try
	            {
                    // Gives parameters the same kind of parametry_json text column that steps 20
                    // and 21 added to users and places.
                    _sqlCommand.CommandText = "ALTER TABLE parameters ADD parametry_json ntext";
	                _sqlCommand.ExecuteNonQuery();            	
	            	
	                result = setVersion(30);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}	
		
		private static bool wersja_01_00_31()
		{
			bool result = false;
			
			if (_currVersion < 31)
			{
	            try
	            {
                    // The trailing semicolon is accepted by SQLite as the end of the single
                    // statement.
                    _sqlCommand.CommandText = @"CREATE INDEX [ix_prescription_details_nazwa] ON [prescription_details] ([nazwa]);";
                    try {
	                    _sqlCommand.ExecuteNonQuery();            	
                    }
                    catch { result = false; }
	                result = setVersion(31);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}	
		
		private static bool wersja_01_00_32()
		{
			bool result = false;
			
			if (_currVersion < 32)
			{
	            try
	            {
	            	try
	            	{
		                // Step 32 adds a uid text column with its own index to visits, leaves,
		                // refferals, prescriptions, patients, documents and files, and adds
		                // ownerid with an index to visits.
		                _sqlCommand.CommandText = "ALTER TABLE visits ADD uid nvarchar(50);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "ALTER TABLE visits ADD ownerid integer;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_visits_uid] ON [visits] ([uid]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_visits_ownerid] ON [visits] ([ownerid]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE leaves ADD uid nvarchar(50);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_leaves_uid] ON [leaves] ([uid]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE refferals ADD uid nvarchar(50);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_refferals_uid] ON [refferals] ([uid]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE prescriptions ADD uid nvarchar(50);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_prescriptions_uid] ON [prescriptions] ([uid]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE patients ADD uid nvarchar(50);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_patients_uid] ON [patients] ([uid]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE documents ADD uid nvarchar(50);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_documents_uid] ON [documents] ([uid]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE files ADD uid nvarchar(50);";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_files_uid] ON [files] ([uid]);";
		                _sqlCommand.ExecuteNonQuery();
	            	}
	            	catch
	            	{
	            		result = false;
	            	}
	                result = setVersion(32);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}
		
		private static bool wersja_01_00_33()
		{
			bool result = false;
			
			if (_currVersion < 33)
			{
	            try
	            {
	            	try
	            	{
		                // Step 33 adds an indexed czas_modyfikacji column to visits, leaves,
		                // refferals, prescriptions, patients and documents. The files table, which
		                // received a uid in step 32, gets no such column.
		                _sqlCommand.CommandText = "ALTER TABLE visits ADD czas_modyfikacji datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_visits_czas_modyfikacji] ON [visits] ([czas_modyfikacji]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE leaves ADD czas_modyfikacji datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_leaves_czas_modyfikacji] ON [leaves] ([czas_modyfikacji]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE refferals ADD czas_modyfikacji datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_refferals_czas_modyfikacji] ON [refferals] ([czas_modyfikacji]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE prescriptions ADD czas_modyfikacji datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_prescriptions_czas_modyfikacji] ON [prescriptions] ([czas_modyfikacji]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE patients ADD czas_modyfikacji datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_patients_czas_modyfikacji] ON [patients] ([czas_modyfikacji]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE documents ADD czas_modyfikacji datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_documents_czas_modyfikacji] ON [documents] ([czas_modyfikacji]);";
		                _sqlCommand.ExecuteNonQuery();            	
	            	}
	            	catch
	            	{
	            		result = false;
	            	}
	                result = setVersion(33);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		

		private static bool wersja_01_00_34()
		{
			bool result = false;
			
			if (_currVersion < 34)
			{
	            try
	            {
	            	try
	            	{
		                // Step 34 adds an indexed czas_eksportu column to visits and patients
		                // only.
		                _sqlCommand.CommandText = "ALTER TABLE visits ADD czas_eksportu datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_visits_czas_eksportu] ON [visits] ([czas_eksportu]);";
		                _sqlCommand.ExecuteNonQuery();            	
		                
		                _sqlCommand.CommandText = "ALTER TABLE patients ADD czas_eksportu datetime;";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "CREATE INDEX [ix_patients_czas_eksportu] ON [patients] ([czas_eksportu]);";
		                _sqlCommand.ExecuteNonQuery();            	
	            	}
	            	catch
	            	{
	            		result = false;
	            	}
	                result = setVersion(34);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		

		private static bool wersja_01_00_35()
		{
			bool result = false;
			
			if (_currVersion < 35)
			{
	            try
	            {
	            	try
	            	{
		                // The three users columns have no defaults, so existing users hold NULL in
		                // each.
		                _sqlCommand.CommandText = "ALTER TABLE users ADD email nvarchar(250)";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "ALTER TABLE users ADD pesel nvarchar(11)";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "ALTER TABLE users ADD UtcModificationTime datetime";
		                _sqlCommand.ExecuteNonQuery();            	
	            	}
	            	catch
	            	{
	            		result = false;
	            	}
	                result = setVersion(35);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		

		private static bool wersja_01_00_36()
		{
			bool result = false;
			
			if (_currVersion < 36)
			{
	            try
	            {
	            	try
	            	{
		                // Parameters gains the same UtcModificationTime column name that step 35
		                // gave users.
		                _sqlCommand.CommandText = "ALTER TABLE parameters ADD UzNazwa nvarchar(250)";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "ALTER TABLE parameters ADD UzNip nvarchar(13)";
		                _sqlCommand.ExecuteNonQuery();            	
		                _sqlCommand.CommandText = "ALTER TABLE parameters ADD UtcModificationTime datetime";
		                _sqlCommand.ExecuteNonQuery();            	
	            	}
	            	catch
	            	{
	            		result = false;
	            	}
	                result = setVersion(36);	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			else {
				result = true;
			}      	
				        
			return result;
		}		
		
		private static bool wersja_01_00_37()
		{
			bool result = false;
			
			// This step compares against _maxNrWersji and stores it, so it is the step that marks
			// the schema as fully upgraded.
			if (_currVersion < _maxNrWersji)
			{
	            try
	            {
	                _sqlCommand.CommandText = "ALTER TABLE visits ADD price_id integer";
	                _sqlCommand.ExecuteNonQuery();            	

	                _sqlCommand.CommandText = "ALTER TABLE patients ADD stopien nvarchar(100)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD jednostka nvarchar(500)";
	                _sqlCommand.ExecuteNonQuery();            	
	                _sqlCommand.CommandText = "ALTER TABLE patients ADD stanowisko nvarchar(255)";
	                _sqlCommand.ExecuteNonQuery();   
	                
	                // For each visit, price_id becomes the price_id of its detail with the lowest
	                // lp among those with price_id > 0. For example, details (lp 1, price 0), (lp
	                // 2, price 5) and (lp 3, price 8) give 5. A visit with no such detail gets
	                // NULL.
	                _sqlCommand.CommandText = "update visits set price_id = (select price_id from visit_details as vd where vd.price_id > 0 and vd.visit_id = visits.id order by vd.lp limit 1)";
	                _sqlCommand.ExecuteNonQuery();   
	                
	                // If any statement above throws, setVersion is not reached and result stays
	                // false, so the batch rolls back and the error dialog is shown.
	                result = setVersion(_maxNrWersji);	                       		                
	            }
	            catch (Exception)
	            {
	            	
	            }
			}
			else {
				result = true;
			}      	
				        
			return result;
		}				
		
		/// <summary>
		/// Sets status_id to 3 for visits that meet all of these conditions: data_godzina is before
		/// date('now','localtime'), which is the current local date with no time part; status_id is
		/// 1 or 2; and the visit has more than one visit_details row. A visit with exactly one
		/// detail row keeps its status. The method writes through _sqlCommand, so it needs the open
		/// batch that AktualizacjaStrukturySQLite sets up.
		/// </summary>
		private static bool changeStarePlanowane()
		{
			bool result = false;
			
			try
            {
	            try
	            {
	                _sqlCommand.CommandText = "update visits set status_id = 3 where visits.data_godzina < date('now', 'localtime') AND (status_id = 1 OR status_id = 2) AND (select count(*) from visit_details as vd where vd.visit_id = visits.id) > 1;";
	                _sqlCommand.ExecuteNonQuery();  
	
	                // Success does not depend on how many rows changed; a run that matches no
	                // visits also returns true.
	                result = true;	                       		                
	            }
	            catch
	            {
	                result = false;
	            }                
			}
			catch
			{
				result = false;
			}
				        
			return result;
		}		
	}
}
