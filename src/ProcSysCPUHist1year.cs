/*
 * Holds one record of numeric readings, grouped into idle, kernel and user sets of average, max,
 * min, Spct, Thr and Tr values plus a count, an index and interval timestamps, as a node in a tree
 * of managed objects. LoadFromXml fills the private fields from the attributes of one XML element
 * and builds child objects from its nested elements. The read-only getters expose those fields.
 * WriteXml writes them back as attributes in alphabetical order. MarkDirty and the inherited
 * IsDirty decide whether a Dirty-mode write produces anything. The static metadata describe each
 * property and the naming pattern that MakeRn fills from index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// No property has a public setter, so every value arrives through LoadFromXml. Until then the
    /// numbers are zero and the strings are null.
    /// </summary>
    public class ProcSysCPUHist1year : ManagedObject
    {

        /// <summary>
        /// Leaves the object unattached: no parent is set and no parent's list is touched.
        /// </summary>
        public ProcSysCPUHist1year() { }

        /// <summary>
        /// The parent link is set before this object is added to the parent's list, so it is in
        /// place when AddManagedObject runs. A null pMo fails with a NullReferenceException on that
        /// second call.
        /// </summary>
        public ProcSysCPUHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so any earlier dirty bits are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 0xf, and 0xf & 0xf is 0xf, so the four low bits of dirtyMask0 are set.
            dirtyMask0 = (FLD_MASK0 & (uint)0xf);
        }

        /// <summary>
        /// Read and written as the childAction attribute, yet it has no entry in Meta's property
        /// list, and its getter is protected internal.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The idle, kernel and user groups each repeat the same six fields: Avg, Max and Min as
        /// double, Spct as ushort, Thr as string and Tr as double.
        /// </summary>
        private double idleAvg;
        private double idleMax;
        private double idleMin;
        private ushort idleSpct;
        private string idleThr;
        private double idleTr;
        private ushort index;
        private double kernelAvg;
        private double kernelMax;
        private double kernelMin;
        private ushort kernelSpct;
        private string kernelThr;
        private double kernelTr;
        /// <summary>
        /// The only uint field, parsed with XmlConvert.ToUInt32, so values above 65535 that would
        /// overflow the ushort fields fit here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields are kept as the raw attribute text and never parsed into a
        /// DateTime, so they round-trip unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double userAvg;
        private double userMax;
        private double userMin;
        private ushort userSpct;
        private string userThr;
        private double userTr;

        /// <summary>
        /// Unlike the other getters, this one is visible only inside the assembly and to
        /// subclasses.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// Each getter returns the field as LoadFromXml left it. That is zero or null when the
        /// attribute was absent, or when its text failed to parse and went to xtraProperty instead.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }
        public double IdleAvg
        {
            get { return idleAvg; }
        }
        public double IdleMax
        {
            get { return idleMax; }
        }
        public double IdleMin
        {
            get { return idleMin; }
        }
        public ushort IdleSpct
        {
            get { return idleSpct; }
        }
        public string IdleThr
        {
            get { return idleThr; }
        }
        public double IdleTr
        {
            get { return idleTr; }
        }
        /// <summary>
        /// The naming value that MakeRn puts into the relative name.
        /// </summary>
        public ushort Index
        {
            get { return index; }
        }
        public double KernelAvg
        {
            get { return kernelAvg; }
        }
        public double KernelMax
        {
            get { return kernelMax; }
        }
        public double KernelMin
        {
            get { return kernelMin; }
        }
        public ushort KernelSpct
        {
            get { return kernelSpct; }
        }
        public string KernelThr
        {
            get { return kernelThr; }
        }
        public double KernelTr
        {
            get { return kernelTr; }
        }
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        public double UserAvg
        {
            get { return userAvg; }
        }
        public double UserMax
        {
            get { return userMax; }
        }
        public double UserMin
        {
            get { return userMin; }
        }
        public ushort UserSpct
        {
            get { return userSpct; }
        }
        public string UserThr
        {
            get { return userThr; }
        }
        public double UserTr
        {
            get { return userTr; }
        }

        /// <summary>
        /// Appends to the inherited child list without checking for duplicates or setting the
        /// child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses procSysCPUHist1year as the element name, the same name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procSysCPUHist1year", option);
        }

        /// <summary>
        /// Only the All option writes attributes. Dirty on a dirty object, or any other option
        /// value, writes an element that holds only the children's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty-mode write of an unchanged object emits nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Attributes must be written before childWriteXml, because XmlWriter cannot add
            // attributes once child content has started.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // XmlConvert formats numbers in the invariant culture, so the text does not depend on
            // the machine's locale and parses back with the XmlConvert calls in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            // dn, rn and status are inherited fields, written here in their alphabetical places
            // among this class's own attributes.
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("idleAvg", XmlConvert.ToString((double)idleAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("idleMax", XmlConvert.ToString((double)idleMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("idleMin", XmlConvert.ToString((double)idleMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("idleSpct", XmlConvert.ToString((ushort)idleSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("idleThr", idleThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("idleTr", XmlConvert.ToString((double)idleTr));
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("kernelAvg", XmlConvert.ToString((double)kernelAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("kernelMax", XmlConvert.ToString((double)kernelMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("kernelMin", XmlConvert.ToString((double)kernelMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("kernelSpct", XmlConvert.ToString((ushort)kernelSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("kernelThr", kernelThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("kernelTr", XmlConvert.ToString((double)kernelTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the name is derived from dn. The regex removes the
            // longest prefix with balanced square brackets that ends in a slash, so only slashes
            // outside brackets count. Example: "sys/procsys/HDprocSysCPU1year-3" becomes
            // "HDprocSysCPU1year-3", and "a/b-[x/y]" becomes "b-[x/y]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("userAvg", XmlConvert.ToString((double)userAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("userMax", XmlConvert.ToString((double)userMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("userMin", XmlConvert.ToString((double)userMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("userSpct", XmlConvert.ToString((ushort)userSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("userThr", userThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("userTr", XmlConvert.ToString((double)userTr));

            // Children are written inside this element, after all attributes and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It returns with the
        /// reader on the matching end element, or still on the attributes when the element is
        /// empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            var IsEmpty = r.IsEmptyElement;
            // The handle is stored first and is also passed down to every child created below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, and a repeated known attribute overwrites
            // the earlier value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        // An out-of-range value throws. For example, cnt="70000" exceeds the
                        // ushort maximum of 65535, so the catch block stores "70000" as an extra
                        // property and cnt keeps its old value.
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn must come before rn in the attribute list for the rn fallback below
                        // to see it.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "idleAvg":
                            idleAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMax":
                            idleMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMin":
                            idleMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleSpct":
                            idleSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "idleThr":
                            idleThr = r.Value;
                            break;
                        case "idleTr":
                            idleTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "kernelAvg":
                            kernelAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMax":
                            kernelMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMin":
                            kernelMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelSpct":
                            kernelSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "kernelThr":
                            kernelThr = r.Value;
                            break;
                        case "kernelTr":
                            kernelTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        // The same derivation as in WriteXml, but it uses only a dn read earlier
                        // in this loop. If rn is empty and comes before dn, rn stays empty.
                        case "rn":
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "userAvg":
                            userAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMax":
                            userMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMin":
                            userMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "userSpct":
                            userSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "userThr":
                            userThr = r.Value;
                            break;
                        case "userTr":
                            userTr = XmlConvert.ToDouble(r.Value);
                            break;

                        // Attributes with no matching field are kept as text, keyed by
                        // Utils.FirstCharUpper of the attribute name.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when a parse fails or the Add in the default case throws. The
                    // indexer then stores the raw text, overwriting any earlier value under that
                    // key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as a self-closing tag has no children and no end tag to wait for.
            if (IsEmpty)
                return;

            // Reads the nested nodes. It relies on each child's LoadFromXml stopping on its own
            // end tag, so the next EndElement seen here closes this element.
            while (r.Read())
            {
                // The first end element ends this object. Text, whitespace and comment nodes are
                // skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's type is chosen from the element name alone through ClassFactory.
                AciBase acibase = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so a child whose load throws stays in the
                // list half-filled.
                child.Add(acibase);

                // The reader is still on the child's start element, so the child reads its own
                // attributes and nested elements.
                acibase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the pattern "HDprocSysCPU1year-{index}" from Meta. For example, index 3 gives
        /// "HDprocSysCPU1year-3".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDprocSysCPU1year-{0}", index.ToString());
        }

        /// <summary>
        /// Always returns "sys/procsys". The format string has no placeholders, so string.Format
        /// returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/procsys");
        }


        /// <summary>
        /// Holds the same two values as the privilege array inside Meta, but as a separate array,
        /// so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };


        /// <summary>
        /// Every property meta below passes version Version102j and the same single range string
        /// "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        /// <summary>
        /// Dn and Rn pass 0 and 256 where the other properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        /// <summary>
        /// The threshold pattern accepts a comma-separated list of up to 58 of the listed names: up
        /// to 57 entries each followed by a comma, then one optional last entry. Because both parts
        /// are optional, an empty string also matches. KernelThr and UserThr use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        /// <summary>
        /// The only property marked Naming, matching the {index} placeholder in Meta's name
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        /// <summary>
        /// The pattern takes a date and time, optional three-digit milliseconds and an optional
        /// offset that starts with a plus sign. ModTs alone adds the strings "defaultValue" and
        /// "never". RepIntvEnd and RepIntvStart use the same pattern without them.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue","never"} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new String[] {} , new String[] {"0-4294967295"} );

        /// <summary>
        /// The only property marked ReadWrite. Its pattern allows up to three comma-separated
        /// entries drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {} , new String[] {"0-4294967295"} );

        public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new String[] {} , new String[] {"0-4294967295"} );


        /// <summary>
        /// Lists 27 property metas in alphabetical order, matching the attribute order in WriteXml,
        /// except that childAction has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPUHist1year", "procSysCPUHist1year", "HDprocSysCPU1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {} , new string[] {"admin", "ops"} , new AciPropertyMeta[] { CntMeta, DnMeta, IdleAvgMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IndexMeta, KernelAvgMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta });
        /// <summary>
        /// The bits MarkDirty sets. With the value 0xf, they are the four low bits of dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xf;

        static Dictionary<string, int> propertyIndex;
    }
}
