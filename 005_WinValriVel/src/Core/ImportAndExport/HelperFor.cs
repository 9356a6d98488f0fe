/*
 * Helpers for import and export: MD5 hex digests of strings and files, regex checks for digit-only
 * and e-mail-like text, and turning a DataTable's columns into ItemSource entries paired with
 * values from the row at CURRENTROW. Each helper catches exceptions and reports failure through a
 * false return value instead of throwing, so callers must check the result. The conversion helper
 * resets the shared static CURRENTROW to zero before reading, so it always samples the first row.
 */
namespace WinValriVel.Core.ImportAndExport
{
    using System;
    using System.IO;
    using System.Text;
    using System.Data;
    using System.Security.Cryptography;
    using System.Collections.Generic;

    using System.Text.RegularExpressions;

    using WinValriVel.Core.ImportAndExport.RelationMap;

	internal class HelperFor{}

	public sealed class HelperForCrypto
	{
        /// <summary>
        /// 从一个字符串生成对应的MD5码字符串
        /// </summary>
        public static bool GetMD5FormString(string strContext, ref string MD5Context)
        {
		    bool bResult = false ;

            try
            {
                MD5CryptoServiceProvider MyMD5=new MD5CryptoServiceProvider();
                // The string is encoded as ASCII, so characters outside ASCII become '?' before
                // hashing.
                MyMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(strContext));
                foreach(byte Result in MyMD5.Hash)
                {
                    // Each hash byte is appended as two uppercase hex digits onto whatever
                    // MD5Context already held, so pass an empty string to receive just the
                    // 32-character digest.
                    MD5Context = string.Format("{0}{1}" , MD5Context , Result.ToString("X2")) ;
                }
                bResult = true ;
            }
            catch(Exception Exc)
            {
                Console.WriteLine("MD5Encrypt Exception : {0}",Exc.Message);
            }

            return bResult;
        }

        /// <summary>
        /// 文件完整性检查
        /// </summary>
        public static bool GetMD5ForFile(string strFileName, ref string MD5Context)
        {
		    bool bResult = false ;

		    FileStream fileMd5 = null ;

            try 
			{
				// The file is opened read-only and hashed as a stream, so it is read in blocks
				// rather than loaded whole into memory.
				fileMd5 = new System.IO.FileStream(strFileName,FileMode.Open,FileAccess.Read) ;
                System.Security.Cryptography.MD5CryptoServiceProvider md5=new System.Security.Cryptography.MD5CryptoServiceProvider();
                md5.ComputeHash(fileMd5);
                foreach(byte b in md5.Hash)
                {
                    // Same formatting as the string variant: uppercase hex, appended to the
                    // incoming MD5Context.
                    MD5Context = string.Format ("{0}{1}" , MD5Context , b.ToString("X2")) ;
                }
                fileMd5.Close() ;
                bResult = true ;
            }
            catch(Exception exc)
            {
                Console.WriteLine("CheckIntegrity Exception :" + exc.Message) ;
            }
            finally
            {
				// The finally block closes the stream even when hashing throws; on success it has
				// already been closed once above.
				if (fileMd5 != null)
				{
					fileMd5.Close() ;
				}
            }

            return bResult;
        }
        
    }   
	
	public sealed class HelerForRegex
	{
        /// <summary>
        /// IsNumberic
        /// </summary>
		public static bool IsNumberic(string strContent)
		{
            bool bResult=false;
            
			try
			{
                // One or more digits from start to end: "123" passes, "" and "12a" fail; a null
                // argument throws inside IsMatch and the catch turns it into false.
                Regex rx = new Regex("^\\d+$"); 
                bResult = rx.IsMatch(strContent); 
            }
			catch
			{

			}

			return bResult;
		}

		/// <summary>
        /// IsEmail
        /// </summary>
		public static bool IsEmail(string strContent)
		{
			bool bResult=false;
            
			try
			{
                Regex rx = new Regex("^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$");

				bResult = rx.IsMatch(strContent); 
            }
			catch
			{

			}

			return bResult;
		}
	}

    		
	public sealed class HeplerForExport
	{
        public static int CURRENTROW=0;

		public static bool ConvertDataTableToList(DataTable dtSchema, out List<ItemSource> itemSourceList)
		{
			bool bResult = false ;

			itemSourceList = new List<ItemSource> () ;

			try
			{
				// Convert DataTable --> List
				if (dtSchema != null && dtSchema.Columns.Count > 0)
				{
					// CURRENTROW is public, static and shared; resetting it here means every value
					// below is read from row 0.
					HeplerForExport.CURRENTROW=0;

					// bIsChecked is never changed here, so every ItemSource starts unchecked.
					bool bIsChecked = false ;
					string strFieldValue = string.Empty;

					for (int i = 0; i < dtSchema.Columns.Count; i++)
					{
						string strFieldName = dtSchema.Columns[i].ColumnName;
						int iColumIndex = dtSchema.Columns[i].Ordinal;

						// With no rows, strFieldValue is never assigned and every item is built
						// with an empty value.
						if (dtSchema.Rows.Count > 0)
						{
							try
							{
								// The birthday column is normalized to yyyy-MM-dd text; a DBNull
								// becomes an empty string.
								if(dtSchema.Columns[i].ColumnName == DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY)
								{                                    
                                    try
                                    {                                        
                                        strFieldValue = dtSchema.Rows[CURRENTROW][i] == DBNull.Value ? string.Empty : DateTime.Parse(Convert.ToString(dtSchema.Rows[CURRENTROW][i])).ToString("yyyy-MM-dd");
                                    }
                                    catch
                                    {
                                    }									
								}
								else
								{
                                    strFieldValue = dtSchema.Rows[CURRENTROW][i] == DBNull.Value ? string.Empty : Convert.ToString(dtSchema.Rows[CURRENTROW][i]);
								}
							}
							catch(Exception exec)
							{
								Console.WriteLine("Exception = {0} ",exec.Message);
							}	
						}

						// One ItemSource per column, in column order, carrying the column name,
						// sampled value and ordinal.
						itemSourceList.Add(new ItemSource(bIsChecked, strFieldName, strFieldValue, iColumIndex));
					}
				}

				// Also reached for a null or column-less table, which yields true with an empty
				// list.
				bResult = true ;
			}
			catch(Exception exc)
			{
				Console.WriteLine("Exception = {0} ",exc.Message);
			}
			
			return bResult;
		}

	}
}
