namespace CompetitorAnalysis.AccountService {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [ServiceContractAttribute(ConfigurationName="AccountService.LoginServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface LoginServiceSoap {
        
        [OperationContractAttribute(Action="http://tempuri.org/QueryBaUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompetitorAnalysis.AccountService.Member QueryBaUser(string username, string password);
        
        [OperationContractAttribute(Action="http://tempuri.org/Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Register(string loginname, string userpass, string code);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetSoftInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSoftInfo();
        
        [OperationContractAttribute(Action="http://tempuri.org/GetOpenVipDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetOpenVipDate(int uid, int pid);
        
        [OperationContractAttribute(Action="http://tempuri.org/CheckLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckLogin(string username, string password, string ver);
        
        [OperationContractAttribute(Action="http://tempuri.org/ValidateLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidateLogin(string username, string code, string softver);
        
        [OperationContractAttribute(Action="http://tempuri.org/UpdateSoftver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateSoftver(string softver);
        
        [OperationContractAttribute(Action="http://tempuri.org/AddSoftOpen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int AddSoftOpen(int uid, string softname);
        
        [OperationContractAttribute(Action="http://tempuri.org/AddDianbb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int AddDianbb(string username, string wangwang);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetDianbb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDianbb(string username);
        
        [OperationContractAttribute(Action="http://tempuri.org/CheckLoginOem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckLoginOem(string username, string password, string ver, int RegisterType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ValidateLoginOem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidateLoginOem(string username, string code, string softver, int RegisterType);
        
        [OperationContractAttribute(Action="http://tempuri.org/UpdateDatetime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateDatetime(int uid, string username);
        
        [OperationContractAttribute(Action="http://tempuri.org/Exit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Exit(int uid);
        
        [OperationContractAttribute(Action="http://tempuri.org/ErrorLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ErrorLog(string productname, string loginfo, string computerinfo);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetDate();
        
        [OperationContractAttribute(Action="http://tempuri.org/GetIp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetIp();
        
        [OperationContractAttribute(Action="http://tempuri.org/IsAs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAs();
        
        [OperationContractAttribute(Action="http://tempuri.org/GetData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetData();
        
        [OperationContractAttribute(Action="http://tempuri.org/SetBindWangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SetBindWangwang(string VipName, string Wangwang);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetBindWangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetBindWangwang(string VipName);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetUnVipEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetUnVipEx(string uid);
        
        [OperationContractAttribute(Action="http://tempuri.org/Tools_Today_Counts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] Tools_Today_Counts(string Vip_ID);
        
        [OperationContractAttribute(Action="http://tempuri.org/UpdateToolsVip", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int UpdateToolsVip(int sub_counts, int shu_counts, string vipid, int type);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetV_Course_Group", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetV_Course_Group();
        
        [OperationContractAttribute(Action="http://tempuri.org/GetCourse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetCourse();
        
        [OperationContractAttribute(Action="http://tempuri.org/GetCourse_yx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetCourse_yx();
        
        [OperationContractAttribute(Action="http://tempuri.org/GetMofangJson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMofangJson(string Cookie, string url);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetVipCar", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVipCar(string url);
        
        [OperationContractAttribute(Action="http://tempuri.org/Taoci_Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int Taoci_Register(string UserName, string Password, string Code, string Phone, string QQ);
        
        [OperationContractAttribute(Action="http://tempuri.org/BindCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int BindCode(string mb_Member_UID, string Code);
        
        [OperationContractAttribute(Action="http://tempuri.org/Taoci_CheckLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Taoci_CheckLogin(string username, string password, string ver);
        
        [OperationContractAttribute(Action="http://tempuri.org/Taoci_GetOrderList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Taoci_GetOrderList(string uid, string pid);
        
        [OperationContractAttribute(Action="http://tempuri.org/Taoci_GetCodeList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Taoci_GetCodeList(string uid);
        
        [OperationContractAttribute(Action="http://tempuri.org/RSAEncrypt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RSAEncrypt(string content);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetCoupon_Wangwang(int uid);
        
        [OperationContractAttribute(Action="http://tempuri.org/SetCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetCoupon_Wangwang(int uid, string wangwang);
        
        [OperationContractAttribute(Action="http://tempuri.org/SetCoupon_link", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SetCoupon_link(int id, string link);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetCoupon_link", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCoupon_link(int id);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetDateTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetDateTime(int id);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetJsonCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetJsonCoupon_Wangwang(int uid);
        
        [OperationContractAttribute(Action="http://tempuri.org/SetJsonCoupon_Wangwang", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetJsonCoupon_Wangwang(int uid, string wangwang);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetItemVal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetItemVal(string itemId);
        
        [OperationContractAttribute(Action="http://tempuri.org/GetItemValTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetItemValTest(string url);
    }
}
