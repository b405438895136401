/*
 * Saves and deletes member registration records in SQL Server. spSaveRegisterEntry binds each of
 * its arguments to a same-named parameter of the spSaveRegisterEntry stored procedure and runs it
 * through a SqlDataAdapter. DeleteRegisterEntry removes RegisterEntry rows by ID with a
 * parameterized DELETE. Both methods open and dispose their own connection from
 * DataConnection.dbConn. On any exception they write the message to DataConnection.errorFile
 * through Utility.ErrorLog and return "Failed" instead of throwing, so callers must check the
 * returned string.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using ValroLin;

namespace ValroLin
{
	/// <summary>
	/// Both members are static and the class keeps no fields, so no state carries over between
	/// calls.
	/// </summary>
	class BORegisterEntry
	{
		public static string spSaveRegisterEntry(string Type,string RegistrationNo, string RegistrationDate, string MemberName, string Gender, string Religion, string Caste, string SubSection, string MaritalStatus, string DOB, string Age, string EducationalQualification, string Height, string BusinessAndWork, string PropertyDetail,string MonthlyIncome, string WorkPlace, string FatherName, string MotherName, string FatherOccupation, string MotherOccupation, string Brothers, string MarriedBrothers, string Sisters, string MarriedSisters, string Origin, string Location, string FamilyGod, string Gothram,string Rasi, string Nakshatram, string Lagna, string DirectionBias, string LineUp, string Expectation, string Date, string Month, string Year, string Address, string MobileNo, byte[] MemberPhoto, string MemberPhotoLocation, byte[] JathagamPhoto, string JathagamPhotoLocation,int ID, string J_Raasi, string J_R1, string J_R2, string J_R3, string J_R4, string J_R5, string J_R6, string J_R7, string J_R8, string J_R9, string J_R10, string J_R11, string J_R12, string J_Amsam, string J_A1, string J_A2, string J_A3, string J_A4, string J_A5, string J_A6, string J_A7, string J_A8, string J_A9, string J_A10, string J_A11, string J_A12)
		{
			string result = "";
			// The DataSet only receives whatever result sets the procedure returns; its contents
			// are discarded and nothing from it reaches the caller.
			DataSet ds = new DataSet();
			try
			{
				// The using block disposes the connection even when an exception jumps to the
				// catch below.
				using (SqlConnection dbConn = new SqlConnection(DataConnection.dbConn))
				{
					dbConn.Open();
					SqlCommand cmd = new SqlCommand("spSaveRegisterEntry", dbConn);
					// Because the command runs as a stored procedure, these names must match the
					// procedure's parameter names exactly; a renamed or missing one makes the call
					// throw and the method return "Failed".
					cmd.Parameters.Add("@Type", System.Data.SqlDbType.VarChar, 150).Value = Type;
					
					cmd.Parameters.Add("@RegistrationNo", System.Data.SqlDbType.NVarChar, 250).Value = RegistrationNo;
					cmd.Parameters.Add("@RegistrationDate", System.Data.SqlDbType.NVarChar, 250).Value = RegistrationDate;
					cmd.Parameters.Add("@MemberName", System.Data.SqlDbType.NVarChar, 250).Value = MemberName;
					cmd.Parameters.Add("@Gender", System.Data.SqlDbType.NVarChar, 250).Value = Gender;
					cmd.Parameters.Add("@Religion", System.Data.SqlDbType.NVarChar, 250).Value = Religion;
					cmd.Parameters.Add("@Caste", System.Data.SqlDbType.NVarChar, 250).Value = Caste;
					cmd.Parameters.Add("@SubSection", System.Data.SqlDbType.NVarChar, 250).Value = SubSection;
					cmd.Parameters.Add("@MaritalStatus", System.Data.SqlDbType.NVarChar, 250).Value = MaritalStatus;
					// DOB is the only text argument parsed here. It is read with the current
					// culture's date format, so "05/03/1990" is May 3 under en-US but March 5
					// under en-GB. An unparsable string throws FormatException before the
					// procedure runs, which ends in "Failed".
					cmd.Parameters.Add("@DOB", System.Data.SqlDbType.Date).Value =Convert.ToDateTime(DOB);
					cmd.Parameters.Add("@Age", System.Data.SqlDbType.NVarChar, 250).Value = Age;
					cmd.Parameters.Add("@EducationalQualification", System.Data.SqlDbType.NVarChar, 250).Value = EducationalQualification;
					cmd.Parameters.Add("@Height", System.Data.SqlDbType.NVarChar, 250).Value = Height;
					cmd.Parameters.Add("@BusinessAndWork", System.Data.SqlDbType.NVarChar, 250).Value = BusinessAndWork;
					cmd.Parameters.Add("@PropertyDetail", System.Data.SqlDbType.NVarChar, 250).Value = PropertyDetail;
					cmd.Parameters.Add("@MonthlyIncome", System.Data.SqlDbType.NVarChar, 250).Value = MonthlyIncome;
					cmd.Parameters.Add("@WorkPlace", System.Data.SqlDbType.NVarChar, 250).Value = WorkPlace;
					cmd.Parameters.Add("@FatherName", System.Data.SqlDbType.NVarChar, 250).Value = FatherName;
					cmd.Parameters.Add("@MotherName", System.Data.SqlDbType.NVarChar, 250).Value = MotherName;
					cmd.Parameters.Add("@FatherOccupation", System.Data.SqlDbType.NVarChar, 250).Value = FatherOccupation;
					cmd.Parameters.Add("@MotherOccupation", System.Data.SqlDbType.NVarChar, 250).Value = MotherOccupation;
					cmd.Parameters.Add("@Brothers", System.Data.SqlDbType.NVarChar, 250).Value = Brothers;
					cmd.Parameters.Add("@MarriedBrothers", System.Data.SqlDbType.NVarChar, 250).Value = MarriedBrothers;
					cmd.Parameters.Add("@Sisters", System.Data.SqlDbType.NVarChar, 250).Value = Sisters;
					cmd.Parameters.Add("@MarriedSisters", System.Data.SqlDbType.NVarChar, 250).Value = MarriedSisters;
					cmd.Parameters.Add("@Origin", System.Data.SqlDbType.NVarChar, 250).Value = Origin;
					cmd.Parameters.Add("@Location", System.Data.SqlDbType.NVarChar, 250).Value = Location;
					cmd.Parameters.Add("@FamilyGod", System.Data.SqlDbType.NVarChar, 250).Value = FamilyGod;
					cmd.Parameters.Add("@Gothram", System.Data.SqlDbType.NVarChar, 250).Value = Gothram;
					cmd.Parameters.Add("@Rasi", System.Data.SqlDbType.NVarChar, 250).Value = Rasi;
					cmd.Parameters.Add("@Nakshatram", System.Data.SqlDbType.NVarChar, 250).Value = Nakshatram;
					cmd.Parameters.Add("@Lagna", System.Data.SqlDbType.NVarChar, 250).Value = Lagna;
					cmd.Parameters.Add("@DirectionBias", System.Data.SqlDbType.NVarChar, 250).Value = DirectionBias;
					cmd.Parameters.Add("@LineUp", System.Data.SqlDbType.NVarChar, 250).Value = LineUp;
					cmd.Parameters.Add("@Expectation", System.Data.SqlDbType.NVarChar, 250).Value = Expectation;
					// Unlike DOB, these three parts are passed as unparsed text.
					cmd.Parameters.Add("@Date", System.Data.SqlDbType.NVarChar, 250).Value = Date;
					cmd.Parameters.Add("@Month", System.Data.SqlDbType.NVarChar, 250).Value = Month;
					cmd.Parameters.Add("@Year", System.Data.SqlDbType.NVarChar, 250).Value = Year;
					cmd.Parameters.Add("@Address", System.Data.SqlDbType.NVarChar, 250).Value = Address;
					cmd.Parameters.Add("@MobileNo", System.Data.SqlDbType.NVarChar, 250).Value = MobileNo;
					// Photo bytes go through as they are, alongside their location strings;
					// nothing here inspects or resizes them.
					cmd.Parameters.Add("@MemberPhoto", System.Data.SqlDbType.Image).Value = MemberPhoto;
					cmd.Parameters.Add("@MemberPhotoLocation", System.Data.SqlDbType.NVarChar, 250).Value = MemberPhotoLocation;
					cmd.Parameters.Add("@JathagamPhoto", System.Data.SqlDbType.Image).Value = JathagamPhoto;
					cmd.Parameters.Add("@JathagamPhotoLocation", System.Data.SqlDbType.NVarChar, 250).Value = JathagamPhotoLocation;
					// The int ID is declared as NVarChar, so it reaches the procedure as text, for
					// example 42 as "42".
					cmd.Parameters.Add("@ID", System.Data.SqlDbType.NVarChar, 250).Value = ID;
					// Two parallel groups follow: J_Raasi with J_R1 to J_R12, then J_Amsam with
					// J_A1 to J_A12. Each numbered argument is bound to the parameter with the
					// same number.
					cmd.Parameters.Add("@J_Raasi", System.Data.SqlDbType.NVarChar, 250).Value = J_Raasi;
					cmd.Parameters.Add("@J_R1", System.Data.SqlDbType.NVarChar, 250).Value = J_R1;
					cmd.Parameters.Add("@J_R2", System.Data.SqlDbType.NVarChar, 250).Value = J_R2;
					cmd.Parameters.Add("@J_R3", System.Data.SqlDbType.NVarChar, 250).Value = J_R3;
					cmd.Parameters.Add("@J_R4", System.Data.SqlDbType.NVarChar, 250).Value = J_R4;
					cmd.Parameters.Add("@J_R5", System.Data.SqlDbType.NVarChar, 250).Value = J_R5;
					cmd.Parameters.Add("@J_R6", System.Data.SqlDbType.NVarChar, 250).Value = J_R6;
					cmd.Parameters.Add("@J_R7", System.Data.SqlDbType.NVarChar, 250).Value = J_R7;
					cmd.Parameters.Add("@J_R8", System.Data.SqlDbType.NVarChar, 250).Value = J_R8;
					cmd.Parameters.Add("@J_R9", System.Data.SqlDbType.NVarChar, 250).Value = J_R9;
					cmd.Parameters.Add("@J_R10", System.Data.SqlDbType.NVarChar, 250).Value = J_R10;
					cmd.Parameters.Add("@J_R11", System.Data.SqlDbType.NVarChar, 250).Value = J_R11;
					cmd.Parameters.Add("@J_R12", System.Data.SqlDbType.NVarChar, 250).Value = J_R12;
					cmd.Parameters.Add("@J_Amsam", System.Data.SqlDbType.NVarChar, 250).Value = J_Amsam;
					cmd.Parameters.Add("@J_A1", System.Data.SqlDbType.NVarChar, 250).Value = J_A1;
					cmd.Parameters.Add("@J_A2", System.Data.SqlDbType.NVarChar, 250).Value = J_A2;
					cmd.Parameters.Add("@J_A3", System.Data.SqlDbType.NVarChar, 250).Value = J_A3;
					cmd.Parameters.Add("@J_A4", System.Data.SqlDbType.NVarChar, 250).Value = J_A4;
					cmd.Parameters.Add("@J_A5", System.Data.SqlDbType.NVarChar, 250).Value = J_A5;
					cmd.Parameters.Add("@J_A6", System.Data.SqlDbType.NVarChar, 250).Value = J_A6;
					cmd.Parameters.Add("@J_A7", System.Data.SqlDbType.NVarChar, 250).Value = J_A7;
					cmd.Parameters.Add("@J_A8", System.Data.SqlDbType.NVarChar, 250).Value = J_A8;
					cmd.Parameters.Add("@J_A9", System.Data.SqlDbType.NVarChar, 250).Value = J_A9;
					cmd.Parameters.Add("@J_A10", System.Data.SqlDbType.NVarChar, 250).Value = J_A10;
					cmd.Parameters.Add("@J_A11", System.Data.SqlDbType.NVarChar, 250).Value = J_A11;
					cmd.Parameters.Add("@J_A12", System.Data.SqlDbType.NVarChar, 250).Value = J_A12;
					
					// This must be set before Fill. Otherwise the name would be sent as a plain
					// text batch rather than as a procedure call that binds these parameters.
					cmd.CommandType = CommandType.StoredProcedure;
					SqlDataAdapter da = new SqlDataAdapter(cmd);
					
					// Fill is what actually executes the procedure. Since the connection is
					// already open, the adapter leaves it open and the using block closes it.
					da.Fill(ds);
					// "Saved" only means no exception was raised. It does not confirm that any row
					// was inserted or changed.
					result = "Saved";
					
				}
			}
			catch (Exception ee)
			{
				
				// Only the exception message is logged; the tag string identifies which method
				// failed.
				Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "BORegisterEntry :spSaveRegisterEntry", ee.Message);
				result = "Failed";
			}
			return result;
		}

		/// <summary>
		/// Returns "Deleted" when the command runs without an exception and "Failed" otherwise.
		/// </summary>
		public static string DeleteRegisterEntry(int ID)
		{
			// Stays empty only until the try or the catch assigns it, so callers always receive
			// one of the two status strings.
			string result = "";
			try
			{
				using (SqlConnection dbConn = new SqlConnection(DataConnection.dbConn))
				{
					dbConn.Open();
					// The ID is bound as a parameter rather than concatenated into the SQL text.
					// Every row whose ID equals it is removed.
					SqlCommand cmd = new SqlCommand("DELETE FROM RegisterEntry WHERE ID = @ID", dbConn);
					cmd.Parameters.Add("@ID", System.Data.SqlDbType.Int).Value = ID;
					// The affected-row count is ignored. An ID that matches no row still yields
					// "Deleted", so that result does not prove a row existed.
					cmd.ExecuteNonQuery();
					result = "Deleted";
				}
			}
			catch (Exception ee)
			{
				// As in the save method, the exception is swallowed after logging, and the caller
				// sees only "Failed".
				Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "BORegisterEntry :DeleteRegisterEntry", ee.Message);
				result = "Failed";
			}
			return result;
		}
	}
}
