/*
 * Moves one object's bcast, mcast and total counter families between private fields and XML
 * attributes, and links the object into a parent/child tree of managed objects. LoadFromXml reads
 * each attribute of the current element into its field and puts unknown or unparsable ones in
 * xtraProperty. It then creates a child through ClassFactory for each nested element and lets that
 * child read itself from the same reader. WriteXml reverses this: with WriteXmlOption.All it
 * writes every field under the attribute name LoadFromXml accepts, then writes the children
 * through childWriteXml. Only LoadFromXml assigns the counter fields, and every public property
 * here is getter-only.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;


using System.Xml.Serialization;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
    public partial class CompTrnsmtdPkts1w {
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0, and nothing else here uses it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// There are three families of fields, bcast, mcast and total, and each has the same twelve
        /// suffixes. Avg, Base, Cum, Last, Max, Min, Per and TrBase are ulong, Rate is double, Spct
        /// is ushort, Thr is a string and Tr is a signed long. That makes Tr the only integer
        /// member of a family that can hold a negative value. Each field keeps its default (0, 0.0
        /// or null) until LoadFromXml reads its attribute.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastBase;
        private ulong bcastCum;
        private ulong bcastLast;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        private ushort bcastSpct;
        /// <summary>
        /// Holds the raw attribute text without parsing. BcastThrMeta describes this value as a
        /// comma-separated list of named tokens, but LoadFromXml stores any text here without
        /// checking it against that pattern.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// This is parsed with XmlConvert.ToInt64, so text with a leading minus sign loads here.
        /// The same text for the ulong fields fails to parse and goes to xtraProperty instead.
        /// </summary>
        private long bcastTr;
        private ulong bcastTrBase;
        /// <summary>
        /// This is read and written like the other attributes, but only a protected internal getter
        /// exposes it.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// This is the only uint field. XmlConvert.ToUInt32 rejects negative or too-large text, and
        /// that text then ends up in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept exactly as received. The timestamp patterns
        /// in the metadata are not applied on load or on write.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalBase;
        private ulong totalCum;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong totalTrBase;
        /// <summary>
        /// propertyIndex is only declared here.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Creates an instance with no parent link. Its fields stay at their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public CompTrnsmtdPkts1w() {
        }

        /// <summary>
        /// The parent link is set before this object registers with pMo, so the parent is already
        /// set by the time AddManagedObject sees it. pMo is dereferenced, so it must not be null.
        /// </summary>
        public CompTrnsmtdPkts1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This replaces whatever dirtyMask0 held instead of combining with it, so after the call
        /// the mask equals FLD_MASK0 exactly.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public ulong BcastAvg {
            get { return bcastAvg; }
        }

        public ulong BcastBase {
            get { return bcastBase; }
        }

        public ulong BcastCum {
            get { return bcastCum; }
        }

        public ulong BcastLast {
            get { return bcastLast; }
        }

        public ulong BcastMax {
            get { return bcastMax; }
        }

        public ulong BcastMin {
            get { return bcastMin; }
        }

        public ulong BcastPer {
            get { return bcastPer; }
        }

        public double BcastRate {
            get { return bcastRate; }
        }

        public ushort BcastSpct {
            get { return bcastSpct; }
        }

        public string BcastThr {
            get { return bcastThr; }
        }

        public long BcastTr {
            get { return bcastTr; }
        }

        public ulong BcastTrBase {
            get { return bcastTrBase; }
        }

        /// <summary>
        /// Unlike every other getter here, this one is protected internal. Code outside the
        /// assembly can read it only from a derived class.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Because this is a ushort, a cnt attribute above 65535 cannot be stored. Such a value
        /// stays at its previous value here, and the text goes to xtraProperty.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }

        public uint LastCollOffset {
            get { return lastCollOffset; }
        }

        public ulong McastAvg {
            get { return mcastAvg; }
        }

        public ulong McastBase {
            get { return mcastBase; }
        }

        public ulong McastCum {
            get { return mcastCum; }
        }

        public ulong McastLast {
            get { return mcastLast; }
        }

        public ulong McastMax {
            get { return mcastMax; }
        }

        public ulong McastMin {
            get { return mcastMin; }
        }

        public ulong McastPer {
            get { return mcastPer; }
        }

        public double McastRate {
            get { return mcastRate; }
        }

        public ushort McastSpct {
            get { return mcastSpct; }
        }

        public string McastThr {
            get { return mcastThr; }
        }

        public long McastTr {
            get { return mcastTr; }
        }

        public ulong McastTrBase {
            get { return mcastTrBase; }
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

        public ulong TotalAvg {
            get { return totalAvg; }
        }

        public ulong TotalBase {
            get { return totalBase; }
        }

        public ulong TotalCum {
            get { return totalCum; }
        }

        public ulong TotalLast {
            get { return totalLast; }
        }

        public ulong TotalMax {
            get { return totalMax; }
        }

        public ulong TotalMin {
            get { return totalMin; }
        }

        public ulong TotalPer {
            get { return totalPer; }
        }

        public double TotalRate {
            get { return totalRate; }
        }

        public ushort TotalSpct {
            get { return totalSpct; }
        }

        public string TotalThr {
            get { return totalThr; }
        }

        public long TotalTr {
            get { return totalTr; }
        }

        public ulong TotalTrBase {
            get { return totalTrBase; }
        }

        /// <summary>
        /// The argument is cast to AciBase before it is added. A ManagedObject that is not an
        /// AciBase throws InvalidCastException, and the child list is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name compTrnsmtdPkts1w, which is the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compTrnsmtdPkts1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty on a clean object, nothing is written, not even an empty element. With
            // Dirty on a dirty object, the element is written but has no attributes, because every
            // attribute line tests for All; only the children appear.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes go out in alphabetical order of their XML names. Each numeric value goes
            // through XmlConvert, so LoadFromXml can parse it back with the matching
            // XmlConvert.ToXxx call.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastAvg", XmlConvert.ToString((ulong)bcastAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastBase", XmlConvert.ToString((ulong)bcastBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastCum", XmlConvert.ToString((ulong)bcastCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastLast", XmlConvert.ToString((ulong)bcastLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastMax", XmlConvert.ToString((ulong)bcastMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastMin", XmlConvert.ToString((ulong)bcastMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastPer", XmlConvert.ToString((ulong)bcastPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastRate", XmlConvert.ToString((double)bcastRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastSpct", XmlConvert.ToString((ushort)bcastSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastThr", bcastThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastTr", XmlConvert.ToString((long)bcastTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("bcastTrBase", XmlConvert.ToString((ulong)bcastTrBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastAvg", XmlConvert.ToString((ulong)mcastAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastBase", XmlConvert.ToString((ulong)mcastBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastCum", XmlConvert.ToString((ulong)mcastCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastLast", XmlConvert.ToString((ulong)mcastLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastMax", XmlConvert.ToString((ulong)mcastMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastMin", XmlConvert.ToString((ulong)mcastMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastPer", XmlConvert.ToString((ulong)mcastPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastRate", XmlConvert.ToString((double)mcastRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastSpct", XmlConvert.ToString((ushort)mcastSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastThr", mcastThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastTr", XmlConvert.ToString((long)mcastTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("mcastTrBase", XmlConvert.ToString((ulong)mcastTrBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is null or empty and dn is set, the written rn is derived from dn and the rn
            // field stays unchanged. The pattern scans from the start and uses a balancing group
            // to count each [ as an opening and each ] as a closing. The conditional (?(d)(?!))
            // lets the match end only at a / where the brackets balance, and the greedy loop makes
            // that the last such slash. That prefix is then removed. For dn a/b/c-[x/y] the prefix
            // is a/b/, giving c-[x/y].
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", status);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalAvg", XmlConvert.ToString((ulong)totalAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalBase", XmlConvert.ToString((ulong)totalBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalCum", XmlConvert.ToString((ulong)totalCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalLast", XmlConvert.ToString((ulong)totalLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalMax", XmlConvert.ToString((ulong)totalMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalMin", XmlConvert.ToString((ulong)totalMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalPer", XmlConvert.ToString((ulong)totalPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalRate", XmlConvert.ToString((double)totalRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalSpct", XmlConvert.ToString((ushort)totalSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalThr", totalThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalTr", XmlConvert.ToString((long)totalTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("totalTrBase", XmlConvert.ToString((ulong)totalTrBase));
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element. This runs for every option that gets past the Dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool c = r.IsEmptyElement;
            // The handle is attached before anything else and passed unchanged to every child
            // created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // r.Name is compared ordinally and case-sensitively, so an attribute spelled
                    // BcastAvg does not match and falls to the default branch.
                    switch (r.Name) {
                        case "bcastAvg": bcastAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "bcastBase": bcastBase = XmlConvert.ToUInt64(r.Value); break;
                        case "bcastCum": bcastCum = XmlConvert.ToUInt64(r.Value); break;
                        case "bcastLast": bcastLast = XmlConvert.ToUInt64(r.Value); break;
                        case "bcastMax": bcastMax = XmlConvert.ToUInt64(r.Value); break;
                        case "bcastMin": bcastMin = XmlConvert.ToUInt64(r.Value); break;
                        case "bcastPer": bcastPer = XmlConvert.ToUInt64(r.Value); break;
                        case "bcastRate": bcastRate = XmlConvert.ToDouble(r.Value); break;
                        case "bcastSpct": bcastSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "bcastThr": bcastThr = r.Value; break;
                        case "bcastTr": bcastTr = XmlConvert.ToInt64(r.Value); break;
                        case "bcastTrBase": bcastTrBase = XmlConvert.ToUInt64(r.Value); break;
                        case "childAction": childAction = r.Value; break;
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                        case "dn": dn = r.Value;  break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "mcastAvg": mcastAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "mcastBase": mcastBase = XmlConvert.ToUInt64(r.Value); break;
                        case "mcastCum": mcastCum = XmlConvert.ToUInt64(r.Value); break;
                        case "mcastLast": mcastLast = XmlConvert.ToUInt64(r.Value); break;
                        case "mcastMax": mcastMax = XmlConvert.ToUInt64(r.Value); break;
                        case "mcastMin": mcastMin = XmlConvert.ToUInt64(r.Value); break;
                        case "mcastPer": mcastPer = XmlConvert.ToUInt64(r.Value); break;
                        case "mcastRate": mcastRate = XmlConvert.ToDouble(r.Value); break;
                        case "mcastSpct": mcastSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "mcastThr": mcastThr = r.Value; break;
                        case "mcastTr": mcastTr = XmlConvert.ToInt64(r.Value); break;
                        case "mcastTrBase": mcastTrBase = XmlConvert.ToUInt64(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // This uses the same dn-based derivation as WriteXml but assigns the rn
                        // field. It runs only when an rn attribute is present and empty. It sees
                        // dn only if the dn attribute came earlier in the element. A missing rn
                        // attribute leaves rn untouched.
                        case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value); break;
                        case "status": status = r.Value;  break;
                        case "totalAvg": totalAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "totalBase": totalBase = XmlConvert.ToUInt64(r.Value); break;
                        case "totalCum": totalCum = XmlConvert.ToUInt64(r.Value); break;
                        case "totalLast": totalLast = XmlConvert.ToUInt64(r.Value); break;
                        case "totalMax": totalMax = XmlConvert.ToUInt64(r.Value); break;
                        case "totalMin": totalMin = XmlConvert.ToUInt64(r.Value); break;
                        case "totalPer": totalPer = XmlConvert.ToUInt64(r.Value); break;
                        case "totalRate": totalRate = XmlConvert.ToDouble(r.Value); break;
                        case "totalSpct": totalSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "totalThr": totalThr = r.Value; break;
                        case "totalTr": totalTr = XmlConvert.ToInt64(r.Value); break;
                        case "totalTrBase": totalTrBase = XmlConvert.ToUInt64(r.Value); break;
                        // Unknown attributes are kept by name with the first letter upper-cased.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;

                    }
                } catch {
                    // Any exception from the switch lands here. That includes a FormatException
                    // from bad text, an OverflowException such as cnt=70000 against a ushort, or a
                    // failure of the Add in the default branch. The raw text is then stored by
                    // indexer under the name with its first letter upper-cased, and the typed
                    // field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no content and no end tag. Reading further would consume
            // nodes that belong to the parent.
            if (c) {
                return;
            }

            // Reading from the last attribute moves to the element's first content node. The loop
            // stops at the first EndElement, which is this element's own end tag, provided each
            // child's LoadFromXml consumes its subtree the way this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the child's type. The child is added to the list before
                // it loads, so it stays in the list even if its LoadFromXml throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Derives the (Relative Name) from the properties of this managed object using the naming rules.<br/>
        /// Call this method only if all naming properties of this managed object are set.
        /// </summary>
        //----------------------------------------------------------------------------------
        public override string MakeRn() {
            // Returns this fixed string whatever the properties hold. It is the same string Meta
            // carries as its third argument.
            return "CDcompTrnsmtdPkts1w";
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Derives the (Parent Distinguished Name) from the properties of this managed object using the naming rules.<br/>
        /// Call this method only if all naming properties of this managed object are set.
        /// </summary>
        //----------------------------------------------------------------------------------
        public string MakePDn() {
            // string.Format with no arguments returns the literal unchanged, so the result is
            // always None.
            return string.Format("None");
        }
    }
}
