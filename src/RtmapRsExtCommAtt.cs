/*
 * Models one relation record as plain string fields that are filled from an XML element and
 * written back out as the same element. LoadFromXml copies known attributes into fields, keeps
 * unknown ones as extra properties, then builds a child object through ClassFactory for each
 * nested element. WriteXml does the reverse: it emits the fields as attributes and then writes the
 * children. The rn has the form rsextCommAtt-[tDn], and the static meta objects at the end
 * describe the class and its properties to generic code. The fields declared here have only
 * getters, so apart from the tDn constructor they change only through loading.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class RtmapRsExtCommAtt : ManagedObject {
        private string childAction;
        /// <summary>
        /// Holds the same four privilege names that Meta receives below; they are separate arrays,
        /// so an edit to one does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege=new string[]{"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"};
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        /// <summary>
        /// The four lowest bits; MarkDirty stores this whole mask at once instead of flagging
        /// single fields.
        /// </summary>
        private const uint FLD_MASK0 =   0xFu ;
        private static Dictionary<string, int> attributeIndex;

        public RtmapRsExtCommAtt() {
        }

        /// <summary>
        /// Links both ways: pMo becomes this object's parent, and this object joins pMo's children.
        /// A null pMo throws when it is dereferenced.
        /// </summary>
        public RtmapRsExtCommAtt(
            ManagedObject pMo
            ) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same two-way link as above, plus tDn, the naming value, so that MakeRn can produce a
        /// complete rn.
        /// </summary>
        public RtmapRsExtCommAtt(
            ManagedObject pMo, 
            string tDn
            ) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the full mask instead of OR-ing, so any earlier bit pattern
        /// is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string ForceResolve {
            get { return forceResolve; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string RType {
            get { return rType; }
        }

        public string State {
            get { return state; }
        }

        public string StateQual {
            get { return stateQual; }
        }

        public string TCl {
            get { return tCl; }
        }

        public string TDn {
            get { return tDn; }
        }
        
        public string TSKey {
            get { return tSKey; }
        }

        public string TType {
            get { return tType; }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase; unlike
        /// the constructors, this method sets no parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Supplies the fixed element name; the overload below does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "rtmapRsExtCommAtt", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A clean object under Dirty returns before childWriteXml, so its whole subtree is
            // left out.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute depends on All, so a Dirty write produces only the start tag, the
            // children and the end tag.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // If rn is empty and dn is set, rn is cut from dn by removing everything up to the
            // last slash that lies outside square brackets. The balancing group d counts open
            // brackets, and (?(d)(?!)) rejects a cut inside them. For example,
            // uni/tn-a/rsextCommAtt-[x/y] gives rsextCommAtt-[x/y].
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tSKey", tSKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This must be captured first, because IsEmptyElement returns false once the reader is
            // positioned on an attribute.
            bool wasEmpty=r.IsEmptyElement;
            SetHandle(Acihandle);     
            while(r.MoveToNextAttribute()) {
                try {
                    // Names are matched with exact case; dn, rn and status are not declared here,
                    // so they are inherited fields.
                    switch(r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "rType": rType = r.Value; break;
                        // dn holds only what was set before this attribute, so if rn comes before
                        // dn in the element, an empty rn stays empty unless dn was already set.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        case "tSKey": tSKey = r.Value; break;
                        case "tType": tType = r.Value; break;
                        default:
                            // An unknown attribute is stored under its name with the first
                            // character raised by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // This runs when anything in the switch throws, for example a failing Add; the
                    // indexer then stores the value, so a repeated name keeps its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (wasEmpty)
                return;  
            // The first EndElement at this level closes the element. Text, whitespace and comments
            // are skipped. Each child is created by element name, added before it loads, and must
            // leave the reader on its own end tag to keep this loop in step.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase child=ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Built from tDn alone to match the rsextCommAtt-{[TDn]} pattern in Meta; a null tDn
        /// yields rsextCommAtt-[] because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsextCommAtt-[{0}]", tDn);
        }
        
        /// <summary>
        /// Returns the fixed text None without reading any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});


        /// <summary>
        /// The pattern takes a date, a T, a time to the second, an optional three-digit fraction
        /// and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","local","mo","service"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"default-target","defaultValue","mismatch-target","none"},new string[]{"0-4294967295"});


        /// <summary>
        /// This is the only ReadWrite property among the thirteen. Its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, such as created,modified, and
        /// it also accepts an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","rtextcomRule","unspecified"},new string[]{"0-4294967295"});


        /// <summary>
        /// Marked Naming; it is the single property that MakeRn reads.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,256,null,new string[]{},new string[]{"0-4294967295"});


        /// <summary>
        /// Accepts up to sixteen characters from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey","tSKey",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"all","defaultValue","mo","name"},new string[]{"0-4294967295"});


        /// <summary>
        /// Ties the class together: its two names, the rn pattern built on TDn, OutputOnly access,
        /// the same privileges as AccessPrivilege, and thirteen property metas. childAction is
        /// loaded and written but has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapRsExtCommAtt","rtmapRsExtCommAtt","rsextCommAtt-{[TDn]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"},
            new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta}
        );
    }
}
