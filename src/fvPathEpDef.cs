/*
 * Maps three kinds of managed objects onto string fields, each pairing static property and class
 * metadata with XML reading and writing. LoadFromXml copies an element's attributes into the
 * fields and puts unknown names into xtraProperty. It then builds each nested element through
 * ClassFactory and lets that object read its own subtree, so a whole tree loads in one pass with
 * one shared handle. WriteXml goes the other way, writing this object's attributes and then its
 * children through childWriteXml. The pending definition's parent path is the container's parent
 * path plus the container's fixed rn.
 */
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
/// <summary>
/// Holds one path endpoint definition named by pathName. Every public property is a getter, so
/// values reach the fields only through the pathName constructor or LoadFromXml.
/// </summary>
public class FvPathEpDef: ManagedObject{

            string childAction;
            string descr;
            string instrImedcy;
            string lcOwn;
            string modTs;
            string name;
            string ownerKey;
            string ownerTag;
            string pathName;
            string pathType;

            /// <summary>
            /// The value 15, binary 1111, is what MarkDirty writes into dirtyMask0, setting its low
            /// four bits.
            /// </summary>
            const uint FLD_MASK0 = 15;

            private static Dictionary<string,int> propertyIndex;
            public FvPathEpDef(){}

            /// <summary>
            /// Calls SetParentManagedObject on this object first, then registers it with pMo
            /// through AddManagedObject. pMo must not be null, since a method is called on it.
            /// </summary>
            public FvPathEpDef(ManagedObject pMo){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

            /// <summary>
            /// Does the same attachment as the single-argument constructor and also stores the
            /// naming value. MakeRn places pathName between the brackets.
            /// </summary>
            public FvPathEpDef(ManagedObject pMo,string pathName){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                this.pathName = pathName;
}
        /// <summary>
        /// Assigns rather than ORs, so any bits of dirtyMask0 above the low four are cleared and
        /// the low four are set.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }
        public static string[] AccessPrivilege = new string[]{"admin"};
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// The string array lists the named values a property may hold; here instrImedcy may be
/// "defaultValue", "immediate" or "lazy".
/// </summary>
public static readonly AciPropertyMeta InstrImedcyMeta = new AciPropertyMeta("InstrImedcy", "instrImedcy", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] { "defaultValue", "immediate", "lazy" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
/// <summary>
/// Besides the named values "defaultValue" and "never", modTs is matched against a timestamp
/// pattern. It is year, month and day, a "T", hour, minute and second, then an optional three-digit
/// fraction and an optional "+hh:mm" offset.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// PathName is the only property here marked Naming. This fits its role as the single value filling
/// the "path-{[PathName]}" template in Meta and the brackets in MakeRn.
/// </summary>
public static readonly AciPropertyMeta PathNameMeta = new AciPropertyMeta("PathName", "pathName", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] { "defaultValue", "ext-pathep", "pathep" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// The status pattern is built from up to three comma-joined words taken from created, modified and
/// deleted, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Gives the element name "fvPathEpDef", the rn template, "FaultDelegate" and "FvEncapDef" as child
/// classes, the "admin" privilege and twelve property metas. The metas follow the alphabetical
/// order WriteXml uses for attributes, and WriteXml also writes childAction ahead of them.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvPathEpDef", "fvPathEpDef", "path-{[PathName]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
 new string[]{"FaultDelegate","FvEncapDef",}, new string[]{"admin",}, new AciPropertyMeta[]{DescrMeta, DnMeta, InstrImedcyMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PathNameMeta, PathTypeMeta, RnMeta, StatusMeta});
        /// <summary>
        /// childAction has no property meta in the list above. It is assigned only by LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string Descr { get { return descr; } }

        public string InstrImedcy { get { return instrImedcy; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        public string OwnerKey { get { return ownerKey; } }

        public string OwnerTag { get { return ownerTag; } }

        public string PathName { get { return pathName; } }

        public string PathType { get { return pathType; } }

            /// <summary>
            /// Appends to child directly. Unlike the pMo constructors, it calls neither
            /// SetParentManagedObject nor AddManagedObject.
            /// </summary>
            public void AddChild(ManagedObject mo){
                this.child.Add(mo);
            }

            /// <summary>
            /// Uses "fvPathEpDef", the same element name Meta gives, as the tag.
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
                WriteXml(w,"fvPathEpDef", option);
            }

            /// <summary>
            /// With Dirty, an object that is not dirty writes nothing, not even its children. Every
            /// attribute below is guarded by option == All, so any other option writes only the
            /// bare element with its children inside.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
                if (option == WriteXmlOption.Dirty && !IsDirty()) return;
                w.WriteStartElement(localName);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("childAction", this.childAction);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("descr", this.descr);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("dn", this.dn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("instrImedcy", this.instrImedcy);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("modTs", this.modTs);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("name", this.name);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("ownerKey", this.ownerKey);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("ownerTag", this.ownerTag);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("pathName", this.pathName);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("pathType", this.pathType);
                // When rn is empty but dn is set, rn is derived from dn by deleting the longest
                // prefix that ends in a '/' outside square brackets. The group d counts open
                // brackets, and (?(d)(?!)) rejects a slash while any stay open. For dn
                // "uni/tn-a/path-[topology/pod-1/paths-101/pathep-[eth1/1]]" the result is
                // "path-[topology/pod-1/paths-101/pathep-[eth1/1]]". With no such slash nothing
                // matches and dn is written unchanged.
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : this.rn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("status", this.status);
                // Children are written after the attributes and before the end tag, so they nest
                // inside this element, and they receive the same option.
                childWriteXml(w,option);
                w.WriteEndElement();
            }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
            // IsEmptyElement must be read while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute it reports false, and for a self-closing
            // element the child loop would then read nodes that follow this element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every nested LoadFromXml.
            SetHandle(Acihandle);
                // Visits each attribute once in document order, copying values as raw strings with
                // no check against the patterns or named values in the property metas.
                while (r.MoveToNextAttribute())
                {
                try{
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "instrImedcy":
                        this.instrImedcy = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                    case "pathName":
                        this.pathName = r.Value;
                        break;
                    case "pathType":
                        this.pathType = r.Value;
                        break;
                    case "rn":
                        // An empty rn is rebuilt from dn with the same prefix-stripping regex
                        // WriteXml uses. This depends on attribute order: dn must appear before
                        // rn, or this.dn still holds whatever it had before this call.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Any other attribute is kept in xtraProperty under the key
                        // Utils.FirstCharUpper makes from its name, so no attribute of the element
                        // is lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }catch{
                    // If a case throws, the value is stored through xtraProperty's indexer under
                    // the same key instead, and the loop goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            // A self-closing element has no children, so loading ends after its attributes.
            if (isEmpty) return;
            // Reads forward until this element's end tag, skipping text, comments and other
            // non-element nodes. Each child element is created by name, added to child before it
            // loads, and then handed the reader to consume its own subtree. This leaves the reader
            // where this loop can go on to the next sibling.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase o1 = ClassFactory.CreateObject(r.Name);
                this.child.Add(o1);
                o1.LoadFromXml(r, Acihandle);
            }
            }
        /// <summary>
        /// Builds the relative name from pathName alone: pathName
        /// "topology/pod-1/paths-101/pathep-[eth1/1]" gives
        /// "path-[topology/pod-1/paths-101/pathep-[eth1/1]]". A null pathName gives "path-[]",
        /// since string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("path-[{0}]",this.pathName);
        }
    
        /// <summary>
        /// Returns the literal text "None". string.Format with no arguments and no braces returns
        /// its format string as is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
}

/// <summary>
/// Holds one pending definition named by the pair targetDn and requestorDn. Outside code can only
/// read its values, which come from the two-DN constructor or LoadFromXml.
/// </summary>
public class FvPndgAnyDef: ManagedObject{

            string childAction;
            string lcOwn;
            string modTs;
            string name;
            string requestorDn;
            string targetDn;

            /// <summary>
            /// This is the same value 15 as in FvPathEpDef, written whole into dirtyMask0 by
            /// MarkDirty.
            /// </summary>
            const uint FLD_MASK0 = 15;

            private static Dictionary<string,int> propertyIndex;
            public FvPndgAnyDef(){}

            public FvPndgAnyDef(ManagedObject pMo){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

            /// <summary>
            /// targetDn and requestorDn fill the two brackets of MakeRn in that order, target
            /// first.
            /// </summary>
            public FvPndgAnyDef(ManagedObject pMo,string targetDn,string requestorDn){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                this.targetDn = targetDn;
                this.requestorDn = requestorDn;
}
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }
        public static string[] AccessPrivilege = new string[]{"admin"};
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
/// <summary>
/// The name pattern here allows at most 16 characters, against 64 in FvPathEpDef.
/// </summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Both requestorDn and targetDn are marked Naming, matching the two placeholders in Meta's rn
/// template.
/// </summary>
public static readonly AciPropertyMeta RequestorDnMeta = new AciPropertyMeta("RequestorDn", "requestorDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta("TargetDn", "targetDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// The empty child-class array lists no allowed children. LoadFromXml still creates and attaches
/// any nested element it meets.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvPndgAnyDef", "fvPndgAnyDef", "panydef-{[TargetDn]}-req-{[RequestorDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
 new string[]{}, new string[]{"admin",}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RequestorDnMeta, RnMeta, StatusMeta, TargetDnMeta});
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        public string RequestorDn { get { return requestorDn; } }

        public string TargetDn { get { return targetDn; } }

            public void AddChild(ManagedObject mo){
                this.child.Add(mo);
            }

            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
                WriteXml(w,"fvPndgAnyDef", option);
            }

            /// <summary>
            /// Uses the same rules as the other WriteXml overloads. It writes nothing for Dirty on
            /// a clean object, the bare element with children for any other non-All option, and
            /// every attribute in alphabetical order for All.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
                if (option == WriteXmlOption.Dirty && !IsDirty()) return;
                w.WriteStartElement(localName);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("childAction", this.childAction);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("dn", this.dn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("modTs", this.modTs);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("name", this.name);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("requestorDn", this.requestorDn);
                // dn "uni/remotepolholder/pndgAnyDefCont/panydef-[uni/tn-a]-req-[uni/tn-b]" gives
                // rn "panydef-[uni/tn-a]-req-[uni/tn-b]". The slashes inside the brackets are
                // passed over, and the last top-level slash ends the removed prefix.
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : this.rn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("status", this.status);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("targetDn", this.targetDn);
                childWriteXml(w,option);
                w.WriteEndElement();
            }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
            // Captured before the attribute loop moves the reader off the element, so a
            // self-closing element is still recognised afterwards.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
                while (r.MoveToNextAttribute())
                {
                try{
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "requestorDn":
                        this.requestorDn = r.Value;
                        break;
                    case "rn":
                        // As in FvPathEpDef, the fallback from dn applies only when dn came
                        // earlier in the attribute list.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "targetDn":
                        this.targetDn = r.Value;
                        break;
                    default:
                        // Unknown attributes go to xtraProperty, with the indexer in the catch
                        // below taking over if Add throws.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }catch{
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            if (isEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory builds each nested element from its name, whatever Meta lists as
                // children. Each is added to child and loaded with the same handle.
                AciBase o1 = ClassFactory.CreateObject(r.Name);
                this.child.Add(o1);
                o1.LoadFromXml(r, Acihandle);
            }
            }
        public override string MakeRn()
        {
            // For targetDn "uni/tn-a" and requestorDn "uni/tn-b" the result is
            // "panydef-[uni/tn-a]-req-[uni/tn-b]". A null value leaves its brackets empty.
            return string.Format("panydef-[{0}]-req-[{1}]",this.targetDn,this.requestorDn);
        }
    
        public string MakePDn()
        {
            // This path is the container's parent path "remotepolholder" joined with the
            // container's fixed rn "pndgAnyDefCont".
            return string.Format("remotepolholder/pndgAnyDefCont");
        }
}

/// <summary>
/// Container for pending definitions with no naming property. Its rn template in Meta is the fixed
/// text "pndgAnyDefCont", so no constructor takes a naming value.
/// </summary>
public class FvPndgAnyDefCont: ManagedObject{

            string childAction;
            string lcOwn;
            string modTs;
            string name;
            string pndg;

            /// <summary>
            /// The same mask value 15 used by the other two classes, set whole by MarkDirty.
            /// </summary>
            const uint FLD_MASK0 = 15;

            private static Dictionary<string,int> propertyIndex;
            public FvPndgAnyDefCont(){}

            public FvPndgAnyDefCont(ManagedObject pMo){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }
        public static string[] AccessPrivilege = new string[]{"admin"};
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// pndg is read-only, and its named-value list holds only "defaultValue".
/// </summary>
public static readonly AciPropertyMeta PndgMeta = new AciPropertyMeta("Pndg", "pndg", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Allowed children are FvPndgAnyDef and FvRsToRemoteAnyDef, and the rn template has no
/// placeholders.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvPndgAnyDefCont", "fvPndgAnyDefCont", "pndgAnyDefCont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
 new string[]{"FvPndgAnyDef","FvRsToRemoteAnyDef",}, new string[]{"admin",}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, NameMeta, PndgMeta, RnMeta, StatusMeta});
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        public string Pndg { get { return pndg; } }

            public void AddChild(ManagedObject mo){
                this.child.Add(mo);
            }

            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
                WriteXml(w,"fvPndgAnyDefCont", option);
            }

            /// <summary>
            /// Follows the same Dirty and All rules as the other WriteXml overloads. The children,
            /// such as pending definitions, are written inside this element.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
                if (option == WriteXmlOption.Dirty && !IsDirty()) return;
                w.WriteStartElement(localName);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("childAction", this.childAction);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("dn", this.dn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("modTs", this.modTs);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("name", this.name);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("pndg", this.pndg);
                // For dn "uni/remotepolholder/pndgAnyDefCont" the derived rn is "pndgAnyDefCont",
                // the part after the last top-level slash.
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : this.rn);
                if (WriteXmlOption.All == option)
                    w.WriteAttributeString("status", this.status);
                childWriteXml(w,option);
                w.WriteEndElement();
            }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
            // Read before the attributes are visited, as in the other LoadFromXml methods.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
                while (r.MoveToNextAttribute())
                {
                try{
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "pndg":
                        this.pndg = r.Value;
                        break;
                    case "rn":
                        // The same order rule applies: dn must precede rn for an empty rn to be
                        // rebuilt.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }catch{
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            if (isEmpty) return;
            // Nested pending definitions load here one after another, each consuming its own
            // subtree before the next Read.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase o1 = ClassFactory.CreateObject(r.Name);
                this.child.Add(o1);
                o1.LoadFromXml(r, Acihandle);
            }
            }
        /// <summary>
        /// Returns "remotepolholder", the parent path of this container. FvPndgAnyDef.MakePDn is
        /// this value followed by "/" and the container's rn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("remotepolholder");
        }
}


}
