using System;

namespace Calranex.Aci {
    ///<summary>
    ///A class that represents relation to a fabric An end-point manager (epm) or a vnic nw driver (ved) client on the
    ///node that services the endpoint. A client may be both epm and ved client. this can be safely used to do
    ///rs_to_epm_rt q:in-band, per-vnic, from all nodes where the epg is deployed. this query returns the leaf node where
    ///the epm module that services the endpoint. it also returns vnicNwDrivers, that allow vm mirroring sessions to be
    ///placed with appropriate binding to the node.
    ///</summary>
    public class FvtopoRtEp : ManagedObject {
        public static string[] AccessPrivilege = new String[] { "admin" };
        
        
        ///<summary>
        ///A property class that represents __dn__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta DnMeta;

        ///<summary>
        ///A property class that represents __lcOwn__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta;

        ///<summary>
        ///A property class that represents __modTs__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta;

        ///<summary>
        ///A property class that represents __rn__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta RnMeta;

        ///<summary>
        ///A property class that represents __status__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta;

        ///<summary>
        ///A property class that represents __tCl__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta TClMeta;

        ///<summary>
        ///A property class that represents __tDn__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta TDnMeta;

        ///<summary>
        ///A meta class that represents fvTopoRtEp in the Managed Information Tree
        ///</summary>
        public static readonly AciMoMeta Meta;
        
        ///<summary>
        ///A string that represents childAction property in the MO.
        ///</summary>
        private string childAction;

        ///<summary>
        ///A string that represents lcOwn property in the MO.
        ///</summary>
        private string lcOwn;

        ///<summary>
        ///A string that represents modTs property in the MO.
        ///</summary>
        private string modTs;

        ///<summary>
        ///A string that represents tCl property in the MO.
        ///</summary>
        private string tCl;

        ///<summary>
        ///A string that represents tDn property in the MO.
        ///</summary>
        private string tDn;
        /// <summary>
        /// Dirty bits 1, 2, 4 and 8 are all set here, so 15 covers every bit this class tracks;
        /// none of them belongs to a property this class can change.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Builds the shared metadata once per type, and Meta is built last because it takes all
        /// the property metas. A property added to the class must also be added to Meta's list, or
        /// tools that walk Meta will not see it.
        /// </summary>
        static FvtopoRtEp() {
            DnMeta = 
                       new AciPropertyMeta(
                       "Dn", "dn", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            LcOwnMeta = 
                       new AciPropertyMeta(
                       "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                       new string[] {
                               "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, 
                       new string[] {
                               "0-4294967295"});
            // ModTs must be a date, a "T", then a time, with optional milliseconds and optional
            // "+hh:mm". The words "defaultValue" and "never" are also allowed. For example
            // "2020-01-31T23:59:59.123+00:00" matches.
            ModTsMeta = 
                       new AciPropertyMeta(
                       "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                       new string[] {
                               "defaultValue", "never"}, new string[] {
                               "0-4294967295"});
            RnMeta = 
                       new AciPropertyMeta(
                       "Rn", "rn", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            // Status allows up to three of created, modified and deleted, separated by commas, and
            // may be empty. For example "created,modified" matches.
            StatusMeta = 
                       new AciPropertyMeta(
                       "Status", "status", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            TClMeta = 
                       new AciPropertyMeta(
                       "TCl", "tCl", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                       new string[] {
                               "defaultValue", "fvtopoPort", "unspecified"}, 
                       new string[] {
                               "0-4294967295"});
            // TDn is the naming property, and it is the only value used to build the Rn.
            TDnMeta = 
                       new AciPropertyMeta(
                       "TDn", "tDn", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            // The Rn template "rtep-{[TDn]}" puts the target Dn inside square brackets. MakeRn
            // builds the same form by hand. The class is OutputOnly and lists no child classes.
            Meta = 
                       new AciMoMeta(
                       "FvtopoRtEp", "fvtopoRtEp", "rtep-{[TDn]}", _VersionMeta.Version102j, 
                       AciMoMeta.AccessType.OutputOnly, new string[0], new String[] {
                               "admin"}, new AciPropertyMeta[] {
                               DnMeta, 
                               LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        }
        public FvtopoRtEp() {
        }
        /// <summary>
        /// The parent is set before the object registers itself with it, so the parent already
        /// holds a linked child. A null pMo throws once it reaches AddManagedObject.
        /// </summary>
        public FvtopoRtEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is set straight into the field after the object is linked. It is not checked against
        /// the 256 length limit.
        /// </summary>
        public FvtopoRtEp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// This sets the whole mask rather than OR-ing into it, so every tracked field counts as
        /// changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string TCl {
            get {
                return tCl;
            }
        }
        public string TDn {
            get {
                return tDn;
            }
        }
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fvtopoRtEp", option);
        }
        /// <summary>
        /// With Dirty, an object whose IsDirty() is false writes nothing at all, and its children
        /// are skipped too. Every attribute below is written only for the All option, so a Dirty
        /// write of a dirty object gives just the element and its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, the text after the last "/" in dn is used. For
                // example dn "a/b/rtep-[x]" gives rn "rtep-[x]". A "/" inside the brackets
                // does not count.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// isEmpty is read before the attributes are walked, because moving onto the attributes
        /// changes the reader's state. Attributes this class does not know go into xtraProperty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // This uses dn only if the dn attribute came earlier in the element,
                            // because attributes are read in document order.
                            rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Names are stored with the first letter made upper case.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // This reads until the matching end element, and each child element is handed to the
            // object ClassFactory creates for its name. The child is added before it is loaded, so
            // a child that fails part way through stays in the list half loaded.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase NewMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(NewMo);
                NewMo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Example: tDn "topology/x" gives "rtep-[topology/x]". A null tDn gives "rtep-[]".
        /// </summary>
        public override string MakeRn() {
            return String.Format("rtep-[{0}]", tDn);
        }
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
