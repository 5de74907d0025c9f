/*
 * Holds one fabricRtExtLeaves object in memory and converts it to and from XML. LoadFromXml copies
 * known attributes into the string fields, puts any others in xtraProperty, and creates and loads
 * a child through ClassFactory for every nested element. WriteXml writes those attributes and then
 * the children through childWriteXml. The static meta fields describe the properties, and tDn
 * names the object in both MakeRn and Meta.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FabricRtExtLeaves:ManagedObject {
        /// <summary>
        /// This is a separate array from the one passed to Meta, although it holds the same two
        /// privileges.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","fabric-equipment",};

        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// MarkDirty assigns this value outright, so the four low bits of dirtyMask0 are set and
        /// any other bits are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;
        public FabricRtExtLeaves():base() {

        }

        public FabricRtExtLeaves(ManagedObject pMo):this() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FabricRtExtLeaves(ManagedObject pMo, string tDn):this(pMo) {
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction{
            get {
                return childAction;
            }
        }

        public string LcOwn{
            get {
                return lcOwn;
            }
        }

        public string ModTs{
            get {
                return modTs;
            }
        }

        public string TCl{
            get {
                return tCl;
            }
        }

        public string TDn{
            get {
                return tDn;
            }
        }

        /// <summary>
        /// This only appends to the child list. Unlike the pMo constructor, it does not set the
        /// child's parent reference.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRtExtLeaves", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing, and its children
            // are skipped too.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All ) w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All ) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All ) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All ) w.WriteAttributeString("modTs", modTs);
            // An empty rn falls back to the part of dn after its last slash outside square
            // brackets. For dn "x/rtextLeaves-[y/z]", the result is "rtextLeaves-[y/z]", because
            // the slash within the brackets is not counted.
            if(option == WriteXmlOption.All ) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn );
            if(option == WriteXmlOption.All ) w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All ) w.WriteAttributeString("tCl", tCl);
            if(option == WriteXmlOption.All ) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This is captured before the attributes are walked, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while( r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "rn" :
                            // This relies on dn having been read first. If rn is empty and dn has
                            // not been seen yet, rn is stored as the empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "tCl" :
                            this.tCl = r.Value;
                            break;
                        case "tDn" :
                            this.tDn = r.Value;
                            break;
                        default :
                            // Unknown attributes are kept under their name with the first
                            // character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If a case throws, the value is still kept, this time set through the
                    // indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read.
            if(empty) return;
            // Child loads stop at their own end, so the first EndElement reached here closes this
            // element. Non-element nodes such as whitespace are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn() {
            // Brackets surround tDn. For example, tDn "a" gives "rtextLeaves-[a]", which matches
            // the Meta pattern "rtextLeaves-{[TDn]}".
            return string.Format("rtextLeaves-[{0}]", tDn);
        }


        /// <summary>
        /// Always returns the fixed text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[]{},
            new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},
            new string[]{"0-4294967295"});


        /// <summary>
        /// The pattern has a four-digit year, month 01–12, day 00–31, hour 00–23, and minutes and
        /// seconds 00–59. After those come an optional three-digit fraction and an optional
        /// "+hh:mm" offset; only a plus sign is allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue","never",},
            new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[]{},
            new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]{},
            new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[]{"defaultValue","selbeRiaxtPol","unspecified",},
            new string[]{"0-4294967295"});


        /// <summary>
        /// TDn is the only Naming property, and it is the value MakeRn puts between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[]{},
            new string[]{"0-4294967295"});


        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtExtLeaves", "fabricRtExtLeaves", "rtextLeaves-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","fabric-equipment",},
            new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});


    }
}
