/*
 * Holds one record made of four parallel value groups, prefixed drop, flood, multicast and
 * unicast, each with Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr members, plus Cnt, Index,
 * LastCollOffset and three timestamp strings. The fields have getters only, and within this class
 * only LoadFromXml assigns them. It walks the attributes of an XML element, parses each into its
 * typed field, parks unknown or unparsable ones in xtraProperty, then builds child objects through
 * ClassFactory. WriteXml reverses this: it emits an l2IngrBytesHist1d element whose attributes
 * appear only for WriteXmlOption.All, followed by the children. MakeRn derives the relative name
 * from Index, and the static meta fields record each listed property's attribute name, type,
 * access and pattern, plus the class's naming template.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject and adds no setters, so a caller cannot change any statistic
    /// through this type. A fresh instance keeps every number at 0 and every string at null until
    /// LoadFromXml fills it from an XML element.
    /// </summary>
    public class L2IngrBytesHist1d: ManagedObject {
        /// <summary>
        /// Round-tripped through the childAction attribute like the other fields, but exposed only
        /// as protected internal. It is also absent from the Meta property list at the bottom of
        /// the class.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 or with a minus sign throws
        /// inside LoadFromXml's try block. The raw text then lands in xtraProperty, and this field
        /// keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of the drop group's five ulong members. Each is parsed with XmlConvert.ToUInt64,
        /// so negative or non-numeric text is rejected and ends up in xtraProperty instead of here.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute string. LoadFromXml does not test it against the comma-list
        /// pattern held in DropThrMeta.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Unlike the ulong members of the group, this is a signed long parsed with
        /// XmlConvert.ToInt64, so a leading minus sign is accepted.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// The flood group repeats the drop group's layout and types member for member, and is
        /// parsed and written the same way.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// The only naming property. MakeRn appends it to the relative-name prefix, so two siblings
        /// with equal index produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed as a uint with XmlConvert.ToUInt32. Negative text or text above 4294967295 is
        /// diverted to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored verbatim, not parsed as a date. ModTsMeta allows either a timestamp pattern or
        /// the words defaultValue and never, so code reading this value cannot assume it is a date.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast group has the same member types and parsing as the drop and flood groups.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Both interval bounds are kept as plain strings, exactly as read. RepIntvEndMeta and
        /// RepIntvStartMeta carry a timestamp pattern, but nothing here applies it.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group is the last of the four parallel groups and follows the same layout
        /// and parsing rules.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// 15 is binary 1111, the lowest four bits of dirtyMask0. MarkDirty copies this whole value
        /// into the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Holds the same single privilege string that Meta lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin"};
        /// <summary>
        /// Builds a detached instance with no parent and default field values. It is typically
        /// filled afterwards by LoadFromXml.
        /// </summary>
        public L2IngrBytesHist1d(){

        }
        /// <summary>
        /// Links this object to pMo first and then registers it in pMo's children, so both
        /// directions of the link exist once construction ends. pMo must be non-null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public L2IngrBytesHist1d(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so any other bits previously set in dirtyMask0 are
        /// replaced by exactly the four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction{
            get{
                return this.childAction;
            }
        }
        /// <summary>
        /// Like every getter in this class, returns the last value LoadFromXml stored. It is 0 or
        /// null if the matching attribute was never read or failed to parse.
        /// </summary>
        public ushort Cnt{
            get{
                return this.cnt;
            }
        }
        public ulong DropAvg{
            get{
                return this.dropAvg;
            }
        }
        public ulong DropCum{
            get{
                return this.dropCum;
            }
        }
        public ulong DropMax{
            get{
                return this.dropMax;
            }
        }
        public ulong DropMin{
            get{
                return this.dropMin;
            }
        }
        public ulong DropPer{
            get{
                return this.dropPer;
            }
        }
        public double DropRate{
            get{
                return this.dropRate;
            }
        }
        public ushort DropSpct{
            get{
                return this.dropSpct;
            }
        }
        public string DropThr{
            get{
                return this.dropThr;
            }
        }
        public long DropTr{
            get{
                return this.dropTr;
            }
        }
        public ulong FloodAvg{
            get{
                return this.floodAvg;
            }
        }
        public ulong FloodCum{
            get{
                return this.floodCum;
            }
        }
        public ulong FloodMax{
            get{
                return this.floodMax;
            }
        }
        public ulong FloodMin{
            get{
                return this.floodMin;
            }
        }
        public ulong FloodPer{
            get{
                return this.floodPer;
            }
        }
        public double FloodRate{
            get{
                return this.floodRate;
            }
        }
        public ushort FloodSpct{
            get{
                return this.floodSpct;
            }
        }
        public string FloodThr{
            get{
                return this.floodThr;
            }
        }
        public long FloodTr{
            get{
                return this.floodTr;
            }
        }
        public ushort Index{
            get{
                return this.index;
            }
        }
        public uint LastCollOffset{
            get{
                return this.lastCollOffset;
            }
        }
        public string ModTs{
            get{
                return this.modTs;
            }
        }
        public ulong MulticastAvg{
            get{
                return this.multicastAvg;
            }
        }
        public ulong MulticastCum{
            get{
                return this.multicastCum;
            }
        }
        public ulong MulticastMax{
            get{
                return this.multicastMax;
            }
        }
        public ulong MulticastMin{
            get{
                return this.multicastMin;
            }
        }
        public ulong MulticastPer{
            get{
                return this.multicastPer;
            }
        }
        public double MulticastRate{
            get{
                return this.multicastRate;
            }
        }
        public ushort MulticastSpct{
            get{
                return this.multicastSpct;
            }
        }
        public string MulticastThr{
            get{
                return this.multicastThr;
            }
        }
        public long MulticastTr{
            get{
                return this.multicastTr;
            }
        }
        public string RepIntvEnd{
            get{
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart{
            get{
                return this.repIntvStart;
            }
        }
        public ulong UnicastAvg{
            get{
                return this.unicastAvg;
            }
        }
        public ulong UnicastCum{
            get{
                return this.unicastCum;
            }
        }
        public ulong UnicastMax{
            get{
                return this.unicastMax;
            }
        }
        public ulong UnicastMin{
            get{
                return this.unicastMin;
            }
        }
        public ulong UnicastPer{
            get{
                return this.unicastPer;
            }
        }
        public double UnicastRate{
            get{
                return this.unicastRate;
            }
        }
        public ushort UnicastSpct{
            get{
                return this.unicastSpct;
            }
        }
        public string UnicastThr{
            get{
                return this.unicastThr;
            }
        }
        public long UnicastTr{
            get{
                return this.unicastTr;
            }
        }
        /// <summary>
        /// Appends mo to this object's child list with an explicit cast, so an object that is not
        /// an AciBase throws InvalidCastException. Unlike the parent-taking constructor, it does
        /// not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Supplies the element name l2IngrBytesHist1d, the same XML name Meta uses for the class,
        /// and forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
            WriteXml(w, "l2IngrBytesHist1d", option);
        }
        /// <summary>
        /// With WriteXmlOption.Dirty, an object whose IsDirty() is false writes nothing, children
        /// included. For any option other than All, the element is still opened and its children
        /// written, but every attribute test below fails. For example, a dirty object written with
        /// Dirty becomes an attribute-less l2IngrBytesHist1d element wrapping only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            // Every path past the early return reaches the matching WriteEndElement below. If an
            // exception is thrown in between, the element is left open in the writer.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All){
                // A null string field, as on a fresh instance, is written through
                // WriteAttributeString and so yields an attribute with an empty value rather than
                // being omitted.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All){
                // Numbers go through XmlConvert, which formats independently of the current
                // culture, so a cnt of 7 always becomes "7". LoadFromXml's XmlConvert.ToUInt16
                // reads it back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort) this.cnt));
            }
            if(option == WriteXmlOption.All){
                // dn, rn and status are not declared in this class. WriteXml and LoadFromXml use
                // them as members inherited from the base type.
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All){
                // Attributes are emitted in alphabetical order of their XML names. This is the
                // same order as the property list in Meta, with childAction added at the front.
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((ulong) this.dropAvg));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((ulong) this.dropCum));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((ulong) this.dropMax));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((ulong) this.dropMin));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((ulong) this.dropPer));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((double) this.dropRate));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((ushort) this.dropSpct));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((long) this.dropTr));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString((ulong) this.floodAvg));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString((ulong) this.floodCum));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString((ulong) this.floodMax));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString((ulong) this.floodMin));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString((ulong) this.floodPer));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString((double) this.floodRate));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString((ushort) this.floodSpct));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString((long) this.floodTr));
            }
            if(option == WriteXmlOption.All){
                // Writes the naming value separately from rn. A changed index is therefore visible
                // here even when an explicit rn was loaded earlier.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort) this.index));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint) this.lastCollOffset));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString((ulong) this.multicastAvg));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString((ulong) this.multicastCum));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString((ulong) this.multicastMax));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString((ulong) this.multicastMin));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString((ulong) this.multicastPer));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString((double) this.multicastRate));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString((ushort) this.multicastSpct));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString((long) this.multicastTr));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(option == WriteXmlOption.All){
                // An empty rn is derived from dn by dropping everything up to the last '/'. A dn
                // with no '/' is returned whole. If both rn and dn are empty, rn is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // The status attribute comes from the base class and is written like any other
            // attribute only in All mode.
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString((ulong) this.unicastAvg));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString((ulong) this.unicastCum));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString((ulong) this.unicastMax));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString((ulong) this.unicastMin));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString((ulong) this.unicastPer));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString((double) this.unicastRate));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString((ushort) this.unicastSpct));
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString((long) this.unicastTr));
            }
            // Children are written after all attributes and before the end tag, and they receive
            // the same option. In Dirty mode each child decides for itself whether to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads one element into this object and then recurses into its child elements. The reader
        /// must be positioned on this element's start tag when the method is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null){
            // Captured before the attribute loop because, once the reader moves onto an attribute
            // node, IsEmptyElement reports false. Testing it later would make a self-closing
            // element try to read children it does not have.
            var c = r.IsEmptyElement;
            // The same handle, possibly null, is passed down to every child created below.
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try block, so a single bad value does not
            // stop the remaining attributes from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name){
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        // A value that is present but not parseable, such as cnt="70000" (above
                        // the ushort maximum of 65535), throws here. The catch below then stores
                        // "70000" in xtraProperty under "Cnt", and this.cnt keeps its previous
                        // value.
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        // dn is taken as given. The rn case below uses whatever dn holds at the
                        // moment rn is read, so attribute order in the element matters.
                        case "dn":
                            this.dn = r.Value;
                        break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dropThr":
                            this.dropThr = r.Value;
                        break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "floodAvg":
                            this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodMax":
                            this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodMin":
                            this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodPer":
                            this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodRate":
                            this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "floodSpct":
                            this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "floodThr":
                            this.floodThr = r.Value;
                        break;
                        case "floodTr":
                            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "modTs":
                            this.modTs = r.Value;
                        break;
                        case "multicastAvg":
                            this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastMax":
                            this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastMin":
                            this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastPer":
                            this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastRate":
                            this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "multicastSpct":
                            this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                        break;
                        case "multicastTr":
                            this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                        break;
                        case "rn":
                            // An empty rn is rebuilt from dn by removing the longest prefix that
                            // ends in a '/' lying outside square brackets. For example, dn
                            // "uni/tn-a/ap-[x/y]" gives rn "ap-[x/y]", because the '/' inside the
                            // brackets cannot end the match. If the rn attribute comes before dn
                            // in the element, dn may still be null or stale, and the empty value
                            // is kept or derived from the older dn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                        break;
                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        default:
                            // Unrecognised attribute names are kept under a key whose first
                            // character is upper-cased by Utils.FirstCharUpper. If Add throws, for
                            // example on a repeated key, the catch block stores the same pair
                            // through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Handles any exception from the switch, including FormatException and
                    // OverflowException from XmlConvert. The raw text is kept by indexer
                    // assignment, so a later failure for the same name overwrites an earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read. The method returns with the reader
            // still positioned where the attribute loop left it.
            if(c) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. Each nested child element's own
            // LoadFromXml consumes its content up to its end tag, so the first end tag this loop
            // sees belongs to this element and ends the read.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the concrete type through ClassFactory. The child is
                // added to the list before it loads, so it stays in the list even if its load
                // throws partway.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Fills the template from Meta with the index. For example, index 3 gives
        /// "HDl2IngrBytes1d-3", the same form the regex in WriteXml and LoadFromXml extracts as the
        /// last segment of a dn.
        /// </summary>
        public override string MakeRn() {
            var rn = string.Format("HDl2IngrBytes1d-{0}", this.index.ToString());
            return rn;
        }
        /// <summary>
        /// string.Format with no placeholders returns its format string unchanged, so this always
        /// returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            var PDn = string.Format("None");
            return PDn;
        }
        /// <summary>
        /// Each property meta passes the property name, XML attribute name, CLR type, version
        /// constant and access type. The next three arguments are null here; only Dn and Rn pass 0u
        /// and 256u in the first two slots, and the third holds a pattern where one applies. The
        /// last two are string arrays.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only property metas that pass values in the two slots after the access
        /// type, both using 0u and 256u.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 names from a fixed set, for
        /// example "maxCrit,avgWarn". Both parts are optional and the pattern has no anchors, so an
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// IndexMeta is the only property meta with AccessType.Naming. That matches Index being the
        /// value substituted into the {index} placeholder of the class's rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is a date, a 'T', a 24-hour time, an optional three-digit fraction and an
        /// optional offset that allows only '+'. The extra array adds the alternative values
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no alternative words, unlike
        /// modTs.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn shares Dn's 0u and 256u arguments. Like dn, the rn field itself is inherited rather
        /// than declared here.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite property. Its pattern accepts a comma list of up to
        /// three of created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and the rn template used by
        /// MakeRn to the version constant and the OutputOnly access type. The property list follows
        /// the same alphabetical order as WriteXml's attributes but has no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesHist1d", "l2IngrBytesHist1d", "HDl2IngrBytes1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
    }
}
