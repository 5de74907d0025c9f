/*
 * Holds one read-only statistics record of drawn and supplied readings (last, min, max, average,
 * total, trend, trend base and threshold text), along with a count, a collection offset and
 * interval timestamps, and converts it to and from XML. LoadFromXml copies each attribute into a
 * private field, stores any attribute it cannot parse or does not know in xtraProperty, and then
 * builds child objects through ClassFactory. WriteXml writes the same fields back as attributes in
 * a fixed order, then the children. The static AciPropertyMeta entries and Meta describe each
 * property's type, access and value pattern to the wider framework. The private fields have
 * getters only, and within this class only LoadFromXml assigns them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Relies on the dn, rn, status, child, xtraProperty and dirtyMask0 members it inherits from
    /// ManagedObject, which it reads and writes without declaring them.
    /// </summary>
    public class EqptPsPower15min : ManagedObject {

        /// <summary>
        /// Read from and written to the childAction attribute, but it has no entry in the property
        /// list given to Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so LoadFromXml can hold at most 65535 here; a larger attribute value goes to
        /// xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private double drawnAvg;
        private double drawnLast;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private double drawnTrBase;
        private double drawnTtl;
        /// <summary>
        /// A uint, parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295 and nothing
        /// negative.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text, not parsed into a date; the format it is expected to
        /// follow is the pattern in ModTsMeta.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double suppliedAvg;
        private double suppliedLast;
        private double suppliedMax;
        private double suppliedMin;
        private ushort suppliedSpct;
        private string suppliedThr;
        private double suppliedTr;
        private double suppliedTrBase;
        private double suppliedTtl;
        /// <summary>
        /// 0xf is 15, the four low bits; MarkDirty stores this whole mask rather than setting one
        /// bit per field.
        /// </summary>
        private const uint FLD_MASK0        = 0xfu;
        /// <summary>
        /// Leaves the numeric fields at zero and the string fields null until LoadFromXml fills
        /// them, and does not attach the object to any parent.
        /// </summary>
        public EqptPsPower15min() {
        }
    
        /// <summary>
        /// Links both ways: it records pMo as this object's parent and passes this object to
        /// pMo.AddManagedObject.
        /// </summary>
        public EqptPsPower15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Lists the same three privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"access-equipment", "admin", "fabric-equipment"};

        /// <summary>
        /// Each entry gives the property's C# name, its XML attribute name, its field type, a
        /// version marker and an access type. Each of these ends with the same single range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes a comma-separated list of threshold names: up to 57 names each followed by a
        /// comma, then at most one more. A value such as "maxCrit,avgWarn" or an empty string fits,
        /// and the list holds at most 58 names.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is a year, month, day, 'T', hours, minutes and seconds, with an optional
        /// three-digit fraction after a dot and an optional '+hh:mm' offset. ModTs alone also
        /// carries the extra names "defaultValue" and "never", which RepIntvEnd and RepIntvStart
        /// leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property here marked ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta("SuppliedLast", "suppliedLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold-list pattern as DrawnThrMeta, so both threshold strings accept
        /// the same names and the same limit of 58 entries.
        /// </summary>
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta("SuppliedTrBase", "suppliedTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta("SuppliedTtl", "suppliedTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Describes the whole class: its names, the version marker, OutputOnly access, the
        /// privileges and the property list in alphabetical order. The list includes Dn, Rn and
        /// Status from the base class but not ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPower15min", "eqptPsPower15min", "CDeqptPsPower15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedLastMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta, SuppliedTrBaseMeta, SuppliedTtlMeta});

        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Narrower than the other getters: it can be reached only within the assembly or from
        /// derived types.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        public ushort Cnt {
            get { return cnt; }
        }

        public double DrawnAvg {
            get { return drawnAvg; }
        }

        public double DrawnLast {
            get { return drawnLast; }
        }

        public double DrawnMax {
            get { return drawnMax; }
        }

        public double DrawnMin {
            get { return drawnMin; }
        }

        public ushort DrawnSpct {
            get { return drawnSpct; }
        }

        public string DrawnThr {
            get { return drawnThr; }
        }

        public double DrawnTr {
            get { return drawnTr; }
        }

        public double DrawnTrBase {
            get { return drawnTrBase; }
        }

        public double DrawnTtl {
            get { return drawnTtl; }
        }

        public uint LastCollOffset {
            get { return lastCollOffset; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string RepIntvEnd {
            get { return repIntvEnd; }
        }

        public string RepIntvStart {
            get { return repIntvStart; }
        }

        public double SuppliedAvg {
            get { return suppliedAvg; }
        }

        public double SuppliedLast {
            get { return suppliedLast; }
        }

        public double SuppliedMax {
            get { return suppliedMax; }
        }

        public double SuppliedMin {
            get { return suppliedMin; }
        }

        public ushort SuppliedSpct {
            get { return suppliedSpct; }
        }

        public string SuppliedThr {
            get { return suppliedThr; }
        }

        public double SuppliedTr {
            get { return suppliedTr; }
        }

        public double SuppliedTrBase {
            get { return suppliedTrBase; }
        }

        public double SuppliedTtl {
            get { return suppliedTtl; }
        }


        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase, so only objects
        /// of that type can enter the child list.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the full mask instead of combining it with any bits already
        /// set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses "eqptPsPower15min" as the element name, the same XML name that Meta gives for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptPsPower15min", option);
        }

        /// <summary>
        /// Writes one element whose attributes appear only when option is All. With any other
        /// option the element is written with no attributes and only its children, or it is skipped
        /// entirely in the Dirty case below.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even an empty element, and its children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is guarded by the same All check, so all of them appear together or
            // none do. The order of these blocks sets the attribute order in the output.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnLast", XmlConvert.ToString(drawnLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnThr", drawnThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(drawnTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTtl", XmlConvert.ToString(drawnTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, the written rn is taken from dn and the field
                // itself is not changed. The regex greedily consumes text up to the last '/' that
                // is not inside square brackets; the balancing group d counts open brackets. For
                // example, a dn of "a/b[c/d]" gives "b[c/d]", and "a/b/c" gives "c".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedLast", XmlConvert.ToString(suppliedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedThr", suppliedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTrBase", XmlConvert.ToString(suppliedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTtl", XmlConvert.ToString(suppliedTtl));
            }

            // Children are written after every attribute because XmlWriter only accepts attributes
            // before an element's content. Writing an attribute after a child element would throw.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element positioned on its start tag. Attributes fill the fields, and then each
        /// nested element becomes a child object. A value that fails to convert does not stop the
        /// load: that field keeps its prior value and the raw text is kept in xtraProperty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once the reader moves onto an attribute,
            // IsEmptyElement reports false. A self-closing element read later would therefore look
            // non-empty.
            bool isEmptyElement = r.IsEmptyElement;
            // Passes the handle to the base class. The same handle is given to every child loaded
            // below, so the whole tree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Attributes are handled in document order. The rn case reads dn, so rn can be
                // derived only when the dn attribute comes before an empty rn attribute; if dn
                // comes later, rn stays empty.
                switch (r.Name) {
                    case "childAction":
                        try {
                            childAction = (string)(r.Value);
                        }
                        catch {
                            // Any failure in the try block stores the raw text under the attribute
                            // name with its first letter made uppercase, so "childAction" becomes
                            // the key "ChildAction". The field keeps its previous value.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "cnt":
                        try {
                            // XmlConvert.ToUInt16 throws on text that is not a number and on
                            // values outside 0 to 65535. For example, cnt="70000" overflows, so
                            // xtraProperty["Cnt"] becomes "70000" and cnt is unchanged.
                            cnt = (ushort)(XmlConvert.ToUInt16(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "dn":
                        try {
                            dn = (string)(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnAvg":
                        try {
                            drawnAvg = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnLast":
                        try {
                            drawnLast = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnMax":
                        try {
                            drawnMax = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnMin":
                        try {
                            drawnMin = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnSpct":
                        try {
                            // The same 0 to 65535 limit applies as for cnt; an out-of-range value
                            // is kept as text under "DrawnSpct".
                            drawnSpct = (ushort)(XmlConvert.ToUInt16(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnThr":
                        try {
                            drawnThr = (string)(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnTr":
                        try {
                            drawnTr = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnTrBase":
                        try {
                            drawnTrBase = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "drawnTtl":
                        try {
                            drawnTtl = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "lastCollOffset":
                        try {
                            // The parse is unsigned, so "-1" throws and is stored under
                            // "LastCollOffset", while "4294967295" is the largest value accepted.
                            lastCollOffset = (uint)(XmlConvert.ToUInt32(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "modTs":
                        try {
                            modTs = (string)(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "repIntvEnd":
                        try {
                            repIntvEnd = (string)(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "repIntvStart":
                        try {
                            repIntvStart = (string)(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "rn":
                        try {
                            // Applies the same derivation from dn as WriteXml, but here the result
                            // is stored in the rn field. This works only when dn was already read
                            // from an earlier attribute or set before the load.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "status":
                        try {
                            status = (string)(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedAvg":
                        try {
                            suppliedAvg = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedLast":
                        try {
                            suppliedLast = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedMax":
                        try {
                            suppliedMax = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedMin":
                        try {
                            suppliedMin = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedSpct":
                        try {
                            // As with drawnSpct, a value above 65535 or one that is not numeric
                            // lands in xtraProperty["SuppliedSpct"].
                            suppliedSpct = (ushort)(XmlConvert.ToUInt16(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedThr":
                        try {
                            suppliedThr = (string)(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedTr":
                        try {
                            suppliedTr = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedTrBase":
                        try {
                            suppliedTrBase = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "suppliedTtl":
                        try {
                            suppliedTtl = (double)(XmlConvert.ToDouble(r.Value));
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;    
                    default:
                        // An attribute name not listed above is kept, not dropped, so unknown
                        // attributes survive in xtraProperty with the same first-letter-uppercase
                        // key.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // A self-closing element has no content or end tag to read. Returning here stops the
            // loop below from running into the parent's nodes.
            if (isEmptyElement) {
                return;
            }
            // The first EndElement seen is treated as this element's own close and ends the load.
            // Text, whitespace and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from its element name alone by ClassFactory. The
                // child is added to the list before it is loaded, so it is already present even if
                // its own load stops partway.
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                // This relies on the child's LoadFromXml leaving the reader at that child's end,
                // so the next EndElement this loop meets belongs to the current element.
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// String.Format with no arguments returns the format text unchanged, so this always
        /// returns the literal "None" and does not depend on dn or the parent.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
