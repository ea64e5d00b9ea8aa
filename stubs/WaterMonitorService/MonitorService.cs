// Part of the stand-in of the WaterMonitorService WCF service, whose web project is not part of this code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using WaterMonitor.WaterMonitorServiceRef;

namespace WaterMonitorService
{
    /// <summary>
    /// The one service instance: all lists are held in memory and guarded by one lock, since
    /// calls arrive on several threads. Changes are never written back to the data file.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class MonitorService : IWaterMonitorService
    {
        private readonly object sync = new object();
        private readonly string reportFolder;
        private readonly List<Area> areas;
        private readonly List<Street> streets;
        private readonly List<Phone> phones;
        private readonly List<Sa_User> users;
        private readonly List<Unit> units;
        private readonly List<CollectSite> sites;
        private readonly List<RealTimeData> readings;
        private readonly List<HistData> dayRows;
        private readonly List<HistData> monthRows;

        public MonitorService(DataFile data, string reportFolder)
        {
            this.reportFolder = reportFolder;
            areas = data.Rows<Area>("Area");
            streets = data.Rows<Street>("Street");
            phones = data.Rows<Phone>("Phone");
            users = data.Rows<Sa_User>("Sa_User");
            units = data.Rows<Unit>("Unit");
            sites = data.Rows<CollectSite>("CollectSite");
            readings = data.Rows<RealTimeData>("RealTimeData");
            dayRows = data.Rows<HistData>("LBData_Day");
            monthRows = data.Rows<HistData>("LBData_Mon");
        }

        #region Setup lists

        public List<Area> GetAreaList()
        {
            lock (sync) return new List<Area>(areas);
        }

        public void AppendArea(Area area)
        {
            lock (sync) areas.Add(area);
        }

        public void DeleteArea(Area area)
        {
            lock (sync) areas.RemoveAll(m => m.AreaName == area.AreaName);
        }

        public List<Street> GetStreetList()
        {
            lock (sync) return new List<Street>(streets);
        }

        public void AppendStreet(Street street)
        {
            lock (sync) streets.Add(street);
        }

        public void DeleteStreet(Street street)
        {
            lock (sync) streets.RemoveAll(m => m.StreetName == street.StreetName);
        }

        public List<Phone> GetPhoneList()
        {
            lock (sync) return new List<Phone>(phones);
        }

        public void AppendPhone(Phone phone)
        {
            lock (sync) phones.Add(phone);
        }

        public void DeletePhone(Phone phone)
        {
            lock (sync) phones.RemoveAll(m => m.PhoneCode == phone.PhoneCode);
        }

        public List<Sa_User> GetUserList()
        {
            lock (sync) return new List<Sa_User>(users);
        }

        public void DeleteUser(Sa_User user)
        {
            lock (sync) users.RemoveAll(m => m.USERNAME == user.USERNAME);
        }

        #endregion

        #region Units and collect sites

        public List<Unit> GetUnitList()
        {
            lock (sync) return new List<Unit>(units);
        }

        public void AppendUnit(Unit unit)
        {
            lock (sync) units.Add(unit);
        }

        public void ModifyUnit(Unit unit)
        {
            lock (sync)
            {
                Unit stored = units.FirstOrDefault(m => m.UNITCODE == unit.UNITCODE);
                if (stored != null)
                {
                    stored.AREA = unit.AREA;
                    stored.STREET = unit.STREET;
                    stored.ADDRESS = unit.ADDRESS;
                    stored.HEAD = unit.HEAD;
                    stored.HEADTELPHONE = unit.HEADTELPHONE;
                    stored.HEADMOBILEPHONE = unit.HEADMOBILEPHONE;
                    stored.LINKMAN = unit.LINKMAN;
                    stored.LINKMANTEL = unit.LINKMANTEL;
                }
            }
        }

        public void DeleteUnit(Unit unit)
        {
            lock (sync) units.RemoveAll(m => m.UNITCODE == unit.UNITCODE);
        }

        public List<CollectSite> GetCollectSiteList()
        {
            lock (sync) return new List<CollectSite>(sites);
        }

        public List<CollectSite> GetCollectSiteOfUnit(string unitCode)
        {
            lock (sync) return sites.Where(m => m.UnitCode == unitCode).ToList();
        }

        public void AppendCollectSite(CollectSite collectSite)
        {
            lock (sync) sites.Add(collectSite);
        }

        public void ModifyCollectSite(CollectSite collectSite)
        {
            lock (sync)
            {
                CollectSite stored = FindSite(collectSite.SiteCode, collectSite.FixtureID);
                if (stored != null)
                {
                    stored.Longitude = collectSite.Longitude;
                    stored.Latitude = collectSite.Latitude;
                    stored.Address = collectSite.Address;
                }
            }
        }

        public void DeleteCollectSite(CollectSite collectSite)
        {
            lock (sync) sites.RemoveAll(m => m.SiteCode == collectSite.SiteCode && m.FixtureID == collectSite.FixtureID);
        }

        #endregion

        #region Readings and statistics

        public List<RealTimeData> GetRealTimeDataList()
        {
            lock (sync)
            {
                List<RealTimeData> list = new List<RealTimeData>();
                foreach (CollectSite site in sites)
                {
                    RealTimeData reading = readings.FirstOrDefault(m => m.SiteCode == site.SiteCode && m.FixtureID == site.FixtureID);
                    if (reading != null)
                    {
                        Unit unit = units.FirstOrDefault(m => m.UNITCODE == site.UnitCode);
                        reading.UnitCode = site.UnitCode;
                        reading.UNITNAME = unit?.UNITNAME;
                        reading.AREA = unit?.AREA;
                        reading.STREET = unit?.STREET;
                        list.Add(reading);
                    }
                }
                return list;
            }
        }

        public int GetDayHistDataCount(string devCode, int fixtureID, DateTime dtFrom, DateTime dtTo)
        {
            lock (sync) return HistRows(dayRows, devCode, fixtureID, dtFrom, dtTo).Count();
        }

        public List<HistData> GetDayHistDataList(string devCode, int fixtureID, DateTime dtFrom, DateTime dtEnd, int pageSize, int curPage)
        {
            lock (sync) return HistPage(dayRows, devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage);
        }

        public int GetMonthHistDataCount(string devCode, int fixtureID, DateTime dtFrom, DateTime dtTo)
        {
            lock (sync) return HistRows(monthRows, devCode, fixtureID, dtFrom, dtTo).Count();
        }

        public List<HistData> GetMonthHistDataList(string devCode, int fixtureID, DateTime dtFrom, DateTime dtEnd, int pageSize, int curPage)
        {
            lock (sync) return HistPage(monthRows, devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage);
        }

        public List<QiYeShuJuTongJi> GetQiYeShuJuTongJiList(List<string> unitNameList, string tableName, DateTime dtFrom, DateTime dtTo)
        {
            lock (sync)
            {
                List<HistData> table = tableName == "LBData_Day" ? dayRows : tableName == "LBData_Mon" ? monthRows : null;
                if (table == null)
                {
                    throw new FaultException("Unknown table name: " + tableName);
                }

                List<QiYeShuJuTongJi> list = new List<QiYeShuJuTongJi>();
                foreach (string unitName in unitNameList ?? new List<string>())
                {
                    Unit unit = units.FirstOrDefault(m => m.UNITNAME == unitName);
                    if (unit == null)
                    {
                        continue;
                    }
                    double total = sites.Where(s => s.UnitCode == unit.UNITCODE)
                        .Sum(s => HistRows(table, s.SiteCode, s.FixtureID, dtFrom, dtTo).Sum(m => m.TotalValue));
                    list.Add(new QiYeShuJuTongJi { UNITCODE = unit.UNITCODE, UNITNAME = unit.UNITNAME, TotalValue = Math.Round(total, 2) });
                }
                return list;
            }
        }

        /// <summary>The rows of one site whose thistime falls on a day from dtFrom to dtTo, in time order.</summary>
        private IEnumerable<HistData> HistRows(List<HistData> table, string devCode, int fixtureID, DateTime dtFrom, DateTime dtTo)
        {
            return table.Where(m => m.SiteCode == devCode && m.FixtureID == fixtureID
                    && m.thistime.Date >= dtFrom.Date && m.thistime.Date <= dtTo.Date)
                .OrderBy(m => m.thistime);
        }

        /// <summary>Page curPage (zero based) of pageSize rows, with the unit of the site filled in.</summary>
        private List<HistData> HistPage(List<HistData> table, string devCode, int fixtureID, DateTime dtFrom, DateTime dtEnd, int pageSize, int curPage)
        {
            CollectSite site = FindSite(devCode, fixtureID);
            Unit unit = site == null ? null : units.FirstOrDefault(m => m.UNITCODE == site.UnitCode);
            List<HistData> page = HistRows(table, devCode, fixtureID, dtFrom, dtEnd).Skip(pageSize * curPage).Take(pageSize).ToList();
            foreach (HistData row in page)
            {
                row.UnitCode = unit?.UNITCODE;
                row.UNITNAME = unit?.UNITNAME;
            }
            return page;
        }

        private CollectSite FindSite(string siteCode, int fixtureID)
        {
            return sites.FirstOrDefault(m => m.SiteCode == siteCode && m.FixtureID == fixtureID);
        }

        #endregion

        #region Reports

        public string CreateRealTimeDataReport(string title, List<RealTimeData> realTimeDataList)
        {
            return CreateReport(title, realTimeDataList);
        }

        public string CreateHistDataReport(string title, List<HistData> histDataList)
        {
            return CreateReport(title, histDataList);
        }

        public string CreateQiYeShuJuTongJiReport(string title, List<QiYeShuJuTongJi> qiYeShuJuTongJiList)
        {
            return CreateReport(title, qiYeShuJuTongJiList);
        }

        /// <summary>Writes the rows under the site's Reports folder and returns the path from the site root.</summary>
        private string CreateReport<T>(string title, List<T> rows)
        {
            lock (sync) return "Reports/" + CsvReport.Write(reportFolder, title, rows);
        }

        #endregion
    }
}
