-- The local database's schema: every table and column the program's SQL uses.
-- The build makes DataBase/ValriVel.sdf from it with sqlite3 (the SQL CE stand-in opens it).
-- int (not integer) so that flags and counters read back as Int32; float for money; datetime for dates.

CREATE TABLE T_Linkman (ID nvarchar(32) PRIMARY KEY, Name nvarchar(100), Alias nvarchar(100), Gender int DEFAULT 0,
  Birthday datetime NULL, ID_Number nvarchar(50), Member_ID nvarchar(50), Points int DEFAULT 0, PYM nvarchar(100),
  Full_PYM nvarchar(500), Note ntext, Company nvarchar(200), Job_Title nvarchar(100), Department nvarchar(100),
  Home_Address nvarchar(500), Company_Address nvarchar(500), Email nvarchar(200), QQ nvarchar(50), MSN nvarchar(100),
  Fax nvarchar(50), Reserve1 nvarchar(200), Reserve2 nvarchar(200), Reserve3 nvarchar(200), Reserve4 nvarchar(200),
  Reserve5 nvarchar(200), LastModifyTime datetime NULL,
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Phone (ID nvarchar(32) PRIMARY KEY, Linkman_ID nvarchar(32), Phone_Number nvarchar(50), Phone_Type int DEFAULT 0,
  Area_Code nvarchar(20), NetWork nvarchar(50),
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Label (ID nvarchar(32) PRIMARY KEY, Name nvarchar(100),
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Label_Relation (ID nvarchar(32) PRIMARY KEY, Label_ID nvarchar(32), Linkman_ID nvarchar(32),
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_BoundLog (ID nvarchar(32) PRIMARY KEY, Call_ID nvarchar(100), Call_Type int DEFAULT 0, Is_Answered int DEFAULT 0,
  Oppsite_Number nvarchar(50), My_Number nvarchar(50), CDR_Status int DEFAULT 0, Start_Time datetime NULL, Duration int DEFAULT 0,
  Agent_Tel nvarchar(50),
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_BoundInfo (ID nvarchar(32) PRIMARY KEY, Call_ID nvarchar(100), Linkman_ID nvarchar(32), Linkman_Name nvarchar(100),
  Is_Read int DEFAULT 0,
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_SmsOutbox (ID nvarchar(32) PRIMARY KEY, Order_ID nvarchar(50), Is_Index int DEFAULT 0, Is_Multi_Send int DEFAULT 0,
  Dest_Number_Count int DEFAULT 0, Linkman_ID nvarchar(32), Linkman_Name nvarchar(100), Dest_Number nvarchar(50),
  Sender nvarchar(50), Display_Number nvarchar(50), Content ntext, Count int DEFAULT 0, Submit_Time datetime NULL,
  Is_Scheduled_Sms int DEFAULT 0, Scheduled_Time datetime NULL, Send_Time datetime NULL, App_Type int DEFAULT 0,
  Sms_Status int DEFAULT 0, Msg_ID nvarchar(100), Server_ID nvarchar(100), Visible int DEFAULT 0, Priority int DEFAULT 0,
  Network nvarchar(50), Content_MD5 nvarchar(50), Area_Code nvarchar(20), Report_Time datetime NULL, Report_Code int DEFAULT 0,
  Report_Status int DEFAULT 0,
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Task (ID nvarchar(32) PRIMARY KEY, Title nvarchar(200), Content ntext, Start_Time datetime NULL, End_Time datetime NULL,
  Need_Remind int DEFAULT 0, Remind_Time datetime NULL, Is_Accomplished int DEFAULT 0, Accomplished_Time nvarchar(50),
  Task_Type int DEFAULT 0, Task_From nvarchar(200), Linkman_ID nvarchar(32), Call_ID nvarchar(100), Consume_ID nvarchar(32),
  Phone_Number nvarchar(50),
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Consume_Record (ID nvarchar(32) PRIMARY KEY, Linkman_ID nvarchar(32), Linkman_Name nvarchar(100), Call_ID nvarchar(100),
  Consume_Time datetime NULL, Phone_Number nvarchar(50), Total_Amount float DEFAULT 0, Payable float DEFAULT 0,
  Pay_Amount float DEFAULT 0, Product_Count int DEFAULT 0, Points int DEFAULT 0, Note ntext, Is_Canceled int DEFAULT 0,
  Canceled_Time nvarchar(50), Products ntext,
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Consume_Item (ID nvarchar(32) PRIMARY KEY, Consume_ID nvarchar(32), Product_ID nvarchar(32), Product_Count int DEFAULT 0,
  Payable float DEFAULT 0, Pay_Amount float DEFAULT 0, Total_Amount float DEFAULT 0, Discount float DEFAULT 0,
  Points int DEFAULT 0, Consume_Time datetime NULL,
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Product (ID nvarchar(32) PRIMARY KEY, Name nvarchar(200), Quantifier nvarchar(50), Price float DEFAULT 0,
  Points int DEFAULT 0, Note ntext, Promotion nvarchar(200), Discount float DEFAULT 0, Image_Url nvarchar(500),
  Creator_ID nvarchar(50), Creator_Agent_Tel nvarchar(50), Create_Time datetime NULL, Modify_Time datetime NULL,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Promotion2 (ID nvarchar(32) PRIMARY KEY, Title nvarchar(200), Description ntext, PageUrl nvarchar(500),
  PromotionTime datetime NULL, PromotionType int DEFAULT 0, CreatedTime datetime NULL, PhoneNumber nvarchar(50),
  CreatorID nvarchar(50), PromotionStatus int DEFAULT 0, PageData ntext, ErrorMsg nvarchar(500), StartDate datetime NULL,
  EndDate datetime NULL, LastUseTime datetime NULL, PromotionDesc ntext, Content ntext,
  Version int DEFAULT 0, IsDeleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Promotion2_Sms (ID nvarchar(32), Promotion_ID nvarchar(32), Smsoutbox_ID nvarchar(50), Count int DEFAULT 0,
  CreatorID nvarchar(50), CreatorAgentTel nvarchar(50), CreateTime datetime NULL, ModifyTime datetime NULL,
  Version int DEFAULT 0, IsDeleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Promotion2_HangUp (ID nvarchar(32) PRIMARY KEY, Promotion_ID nvarchar(32), HangUp_ID nvarchar(50),
  CreatorID nvarchar(50), CreatorAgentTel nvarchar(50), CreateTime datetime NULL, ModifyTime datetime NULL,
  Version int DEFAULT 0, IsDeleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_YellowPage (ID nvarchar(32) PRIMARY KEY, Tel nvarchar(50), Cust_ID nvarchar(50), Cust_Name nvarchar(200),
  Cust_Region nvarchar(100), Cust_Detail ntext, Cust_Addr nvarchar(500), Has_Scan int DEFAULT 0,
  Version int DEFAULT 0, Is_Deleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_SmsTemplate (ID nvarchar(32) PRIMARY KEY, Title nvarchar(200), Contents ntext, CategoryID nvarchar(32),
  CreateTime datetime NULL, ModifyTime datetime NULL, Type int DEFAULT 0,
  Version int DEFAULT 0, IsDeleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_SmsTemplateCategory (ID nvarchar(32) PRIMARY KEY, Name nvarchar(100),
  Version int DEFAULT 0, IsDeleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Vocabulary (ID nvarchar(32) PRIMARY KEY, Type nvarchar(50), Contents ntext, Level int DEFAULT 0,
  DisplayID int DEFAULT 0, CreatorID nvarchar(50),
  Version int DEFAULT 0, IsDeleted int DEFAULT 0, SyncStat int DEFAULT 0);

CREATE TABLE T_Bulletin (ID nvarchar(50) PRIMARY KEY, Title nvarchar(200), Content ntext, Url nvarchar(500),
  ReminderType nvarchar(10), ShowDetail nvarchar(10), CreateTime nvarchar(50), ValidateTimeStart nvarchar(50),
  ValidateTimeEnd nvarchar(50), RemindTime nvarchar(50), IsDeleted int DEFAULT 0);
