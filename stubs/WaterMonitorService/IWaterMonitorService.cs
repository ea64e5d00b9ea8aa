// Part of the stand-in of the WaterMonitorService WCF service, whose web project is not part of this code.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WaterMonitor.WaterMonitorServiceRef;

namespace WaterMonitorService
{
    /// <summary>
    /// The synchronous server side of the contract the client's proxy calls. Operation and
    /// parameter names follow Reference.cs, so the actions and message bodies match.
    /// </summary>
    [ServiceContract(Name = "WaterMonitorService", Namespace = "http://tempuri.org/")]
    public interface IWaterMonitorService
    {
        [OperationContract]
        List<Unit> GetUnitList();

        [OperationContract]
        List<CollectSite> GetCollectSiteList();

        [OperationContract]
        List<Area> GetAreaList();

        [OperationContract]
        void AppendArea(Area area);

        [OperationContract]
        void DeleteArea(Area area);

        [OperationContract]
        List<Street> GetStreetList();

        [OperationContract]
        void AppendStreet(Street street);

        [OperationContract]
        void DeleteStreet(Street street);

        [OperationContract]
        List<Phone> GetPhoneList();

        [OperationContract]
        void AppendPhone(Phone phone);

        [OperationContract]
        void DeletePhone(Phone phone);

        [OperationContract]
        List<Sa_User> GetUserList();

        [OperationContract]
        void DeleteUser(Sa_User user);

        [OperationContract]
        void AppendUnit(Unit unit);

        [OperationContract]
        void ModifyUnit(Unit unit);

        [OperationContract]
        void DeleteUnit(Unit unit);

        [OperationContract]
        List<CollectSite> GetCollectSiteOfUnit(string unitCode);

        [OperationContract]
        void AppendCollectSite(CollectSite collectSite);

        [OperationContract]
        void ModifyCollectSite(CollectSite collectSite);

        [OperationContract]
        void DeleteCollectSite(CollectSite collectSite);

        [OperationContract]
        List<RealTimeData> GetRealTimeDataList();

        [OperationContract]
        string CreateRealTimeDataReport(string title, List<RealTimeData> realTimeDataList);

        [OperationContract]
        List<HistData> GetDayHistDataList(string devCode, int fixtureID, DateTime dtFrom, DateTime dtEnd, int pageSize, int curPage);

        [OperationContract]
        int GetDayHistDataCount(string devCode, int fixtureID, DateTime dtFrom, DateTime dtTo);

        [OperationContract]
        List<HistData> GetMonthHistDataList(string devCode, int fixtureID, DateTime dtFrom, DateTime dtEnd, int pageSize, int curPage);

        [OperationContract]
        int GetMonthHistDataCount(string devCode, int fixtureID, DateTime dtFrom, DateTime dtTo);

        [OperationContract]
        string CreateHistDataReport(string title, List<HistData> histDataList);

        [OperationContract]
        string CreateQiYeShuJuTongJiReport(string title, List<QiYeShuJuTongJi> qiYeShuJuTongJiList);

        [OperationContract]
        List<QiYeShuJuTongJi> GetQiYeShuJuTongJiList(List<string> unitNameList, string tableName, DateTime dtFrom, DateTime dtTo);
    }
}
