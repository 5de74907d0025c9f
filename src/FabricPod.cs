/*
 * Three managed-object classes hold pod data that is read from XML and written back as XML
 * elements. FabricPod and FabricPodBlk expose only read-only properties. FabricPodP also has
 * validated setters that record each change in a dirty bit mask. Each LoadFromXml copies known
 * attributes into fields and keeps unknown or unconvertible ones in xtraProperty; it then creates
 * child objects through ClassFactory and recurses into them until its own end tag. WriteXml
 * reverses this: under WriteXmlOption.All it writes every attribute, and under
 * WriteXmlOption.Dirty it skips objects that are not dirty and, in FabricPodP, writes only the
 * attributes whose dirty bits are set. MakeRn builds the relative name in the same form as the
 * naming template given to each class's AciMoMeta.
 */
using Calranex.Aci;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;

namespace Calranex.Aci
{

    /// <summary>
    /// Only LoadFromXml assigns the class's own fields, because none of its properties has a
    /// setter. A FabricPod built in code therefore keeps null in all of them until it is loaded
    /// from XML.
    /// </summary>
    public class FabricPod : ManagedObject
    {

        /// <summary>
        /// Each backing field keeps the raw attribute text exactly as read, with no parsing or
        /// format check applied on load.
        /// </summary>
        private string childAction;                    
        private string id;                    
        private string lcOwn;                    
        private string modTs;                    
        private string monPolDn;                    

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string Id
        {
            get
            {
                return this.id;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// This value sets the four low bits (1|2|4|8). MarkDirty assigns the whole value, so it
        /// replaces any mask already present rather than adding to it.
        /// </summary>
        new private const uint FLD_MASK0 = 15;

        static Dictionary<string, int> propMap = null;

        public FabricPod()
        {
        }

        /// <summary>
        /// The object records pMo as its parent and then registers itself with pMo, so it is linked
        /// in both directions as soon as it is built. A null pMo cannot get past the
        /// AddManagedObject call.
        /// </summary>
        public FabricPod(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After this call IsDirty can report the object as changed, so a WriteXml with
        /// WriteXmlOption.Dirty no longer returns early for it.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The same privilege list is passed again as a separate array literal inside Meta below,
        /// so changing this array does not change the copy held by Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the only property here marked Naming. Its value is the one MakeRn inserts into
        /// "pod-{id}".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-255" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a timestamp of the form year-month-dayThour:minute:second, with
        /// optional three-digit fractional seconds and an optional offset that must start with "+".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted, separated by commas,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming template "pod-{id}" has the same shape as the string MakeRn builds. The
        /// privileges match AccessPrivilege, and the array at the end lists the seven property
        /// descriptors declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricPod", "fabricPod", "pod-{id}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricHealthTotal", "FabricLinkCont", "FabricNode", "FabricNodeTaskHolder", "FabricPath", "FabricPathEpCont", "FabricPathGrp", "FabricProtPathEpCont", "FaultCounts", "TagAliasDelInst", "TagAliasInst", "TagInst" }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta,IdMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RnMeta,StatusMeta});

        /// <summary>
        /// This only appends mo to the child list. Unlike the parent constructor, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// The fixed element name "fabricPod" is the same as the XML name passed to Meta, so the
        /// output can be read back by the "fabricPod" branch of ClassFactory.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricPod", option);
        }

        /// <summary>
        /// Every attribute below is gated on option == WriteXmlOption.All. A FabricPod written
        /// under WriteXmlOption.Dirty therefore produces an element with no attributes, holding
        /// only what childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // don't write this MO if it doesn't have any dirty properties
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

        // write start element
        w.WriteStartElement(localName);

        // write all attributes
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("id", this.id);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option == WriteXmlOption.All)
        {
    // When rn is empty but dn is set, the regex removes everything up to and including the last
    // "/" that lies outside square brackets. The named group d counts bracket depth through .NET
    // balancing groups, and (?(d)(?!)) fails any match that ends inside brackets. For example,
    // "topology/pod-1" becomes "pod-1".
    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }

        // Children must be written after all of this element's attributes, because XmlWriter
        // refuses attributes once child content has started.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

        /// <summary>
        /// The reader must be positioned on this object's start element. The method returns
        /// positioned on the matching end element, or on the last attribute if the element is
        /// empty, so the caller's loop can continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute moves the reader onto attribute nodes,
            // because IsEmptyElement is false while the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Any exception in a case is caught below, so a bad attribute never stops the loop
                // over the remaining attributes.
                switch (r.Name)
                {
                    case "childAction":
                        {
                                this.childAction = r.Value;
                                break;
                        }
                    // The dn value has to be read before rn for the rn fallback below to work. If
                    // rn comes first in the attribute order, dn is still empty and rn keeps its
                    // own empty value.
                    case "dn":
                        {
                                this.dn = r.Value;
                                break;
                        }
                    case "id":
                        {
                                this.id = r.Value;
                                break;
                        }
                    case "lcOwn":
                        {
                                this.lcOwn = r.Value;
                                break;
                        }
                    case "modTs":
                        {
                                this.modTs = r.Value;
                                break;
                        }
                    case "monPolDn":
                        {
                                this.monPolDn = r.Value;
                                break;
                        }
                    case "rn":
                        {
                            // An empty rn attribute is derived from dn using the same regex as in
                            // WriteXml. For example, rn="" with dn="topology/pod-1" already loaded
                            // gives rn "pod-1".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "status":
                        {
                                this.status = r.Value;
                                break;
                        }
                    default:
                        {
                                // Attributes that have no field are kept under a name produced by
                                // Utils.FirstCharUpper, so nothing read is lost.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                }
                }
                catch
                {
                   // If the Add call or a case throws, the value is stored with the indexer
                   // instead, which overwrites rather than adds.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Each loop iteration handles one direct child element. The first EndElement reached
            // belongs to this element, because every child's own LoadFromXml has already consumed
            // the child's subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added before it is loaded, so children keep their document order
                // even if loading one of them throws part-way through.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// For example, an id of "1" gives "pod-1". A null id gives "pod-", because string.Format
        /// writes null as empty text.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("pod-{0}", this.id);
        }

        /// <summary>
        /// The parent path is a constant and does not depend on any field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("topology");
        }
    }

    /// <summary>
    /// This is a pod block object. Like FabricPod, its fields are set only by LoadFromXml, even
    /// though From_, To_ and Status are described as ReadWrite in the metadata below.
    /// </summary>
    public class FabricPodBlk : ManagedObject
    {

        private string childAction;                    
        private string from_;                    
        private string lcOwn;                    
        private string modTs;                    
        private string name;                    
        private string to_;                    

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string From_
        {
            get
            {
                return this.from_;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        public string To_
        {
            get
            {
                return this.to_;
            }
        }
        /// <summary>
        /// This works as in FabricPod: MarkDirty assigns 15, which sets the four low bits.
        /// </summary>
        new private const uint FLD_MASK0 = 15;

        static Dictionary<string, int> propMap = null;

        public FabricPodBlk()
        {
        }

        /// <summary>
        /// The object links to pMo as its parent and then registers with it. A null pMo cannot get
        /// past AddManagedObject.
        /// </summary>
        public FabricPodBlk(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This class grants "fabric-equipment" as well as "admin". The same list is repeated as a
        /// separate array inside Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// From_ and To_ share the same descriptor shape. The trailing underscore in both the
        /// property name and the XML name "from_" is kept as is in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta From_Meta = new AciPropertyMeta("From_", "from_", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-255" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows 1 to 64 characters drawn from letters, digits, "-", ".", ":" and "_".
        /// Name is the naming property that MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta To_Meta = new AciPropertyMeta("To_", "to_", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-255" });

        /// <summary>
        /// The empty array passed in the child-class position gives this class no child types,
        /// unlike FabricPod. Its template "podblk-{name}" matches MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricPodBlk", "fabricPodBlk", "podblk-{name}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] {DnMeta,From_Meta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta,To_Meta});

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// The fixed element name "fabricPodBlk" is the same as the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricPodBlk", option);
        }

        /// <summary>
        /// As in FabricPod, every attribute is gated on WriteXmlOption.All. A dirty write therefore
        /// emits only the bare element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // don't write this MO if it doesn't have any dirty properties
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

        // write start element
        w.WriteStartElement(localName);

        // write all attributes
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("from_", this.from_);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All)
        {
    // An empty rn falls back to the last part of dn after the final "/" that lies outside
    // brackets. For example, "x/[a/b]/podblk-b1" gives "podblk-b1", because the slash inside
    // "[a/b]" is skipped.
    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("to_", this.to_);
        }

        // The children come last, because XmlWriter accepts no attributes after child content has
        // begun.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

        /// <summary>
        /// This follows the same steps as FabricPod.LoadFromXml. Attributes go into fields or
        /// xtraProperty, and then each child element is created and loaded recursively.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The empty flag is captured before the attribute loop, because IsEmptyElement reads
            // false once the reader has moved onto an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                        {
                                this.childAction = r.Value;
                                break;
                        }
                    case "dn":
                        {
                                this.dn = r.Value;
                                break;
                        }
                    case "from_":
                        {
                                this.from_ = r.Value;
                                break;
                        }
                    case "lcOwn":
                        {
                                this.lcOwn = r.Value;
                                break;
                        }
                    case "modTs":
                        {
                                this.modTs = r.Value;
                                break;
                        }
                    case "name":
                        {
                                this.name = r.Value;
                                break;
                        }
                    case "rn":
                        {
                            // The rn fallback relies on dn already having been read. An rn
                            // attribute that comes before dn keeps its own empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "status":
                        {
                                this.status = r.Value;
                                break;
                        }
                    case "to_":
                        {
                                this.to_ = r.Value;
                                break;
                        }
                    default:
                        {
                                // An attribute name that repeats one already stored, or a failing
                                // Add, is handled by the catch below.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                }
                }
                catch
                {
                   // The catch overwrites the stored value, so the last occurrence of a repeated
                   // unknown attribute wins.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // The loop stops at this element's own end tag. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the object type from the element name. Each child receives
                // the same handle as this object.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// For example, a name of "b1" gives "podblk-b1".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("podblk-{0}", this.name);
        }

        /// <summary>
        /// The result is a fixed string that does not depend on any field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }

    /// <summary>
    /// This is a pod profile object, and the only class here with writable properties. Each setter
    /// validates the new value, sets its own bit in dirtyMask0 and then stores it. WriteXml under
    /// WriteXmlOption.Dirty uses those bits to emit only the changed attributes.
    /// </summary>
    public class FabricPodP : ManagedObject
    {

        private string childAction;                    
        private string descr;                    
        private string lcOwn;                    
        private string modTs;                    
        private string monPolDn;                    
        private string name;                    
        private string ownerKey;                    
        private string ownerTag;                    
        /// <summary>
        /// uid is the only non-string field. LoadFromXml parses it and WriteXml formats it with
        /// XmlConvert, so it round-trips as decimal text.
        /// </summary>
        private ushort uid;                    

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// This attribute is what Validator.ValidateProperty checks in the setter. The pattern
        /// allows 0 to 128 characters from letters, digits, space and the listed punctuation, so a
        /// value such as "a=b" is rejected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
// ValidateProperty throws a ValidationException on a mismatch before the dirty bit or the field
// changes, so a rejected value leaves the object as it was. RegularExpressionAttribute treats null
// and empty strings as valid.
System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Descr" });
                // The bit is OR-ed in, so changes accumulate. Setting Descr and then OwnerTag
                // gives 16|128 = 144.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// The pattern requires 1 to 64 characters from letters, digits, "-", ".", ":" and "_". For
        /// example, "pod 1" fails because of the space.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
// A failing name throws before dirtyMask0 is touched, so the naming value and its bit stay as they
// were.
System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {
// This has the same character set as Descr, also limited to 128 characters.
System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {
// The OwnerTag pattern differs from OwnerKey only in its 64-character limit.
System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        /// <summary>
        /// Uid has no setter and is filled only by LoadFromXml. It stays 0 if the attribute is
        /// missing or cannot be parsed.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        /// <summary>
        /// Bits 4 to 7 belong to the four writable properties. In WriteXml, bits 1, 2, 4 and 8 gate
        /// dn, rn, status and the xtraProperty attributes.
        /// </summary>
        new private const uint FLD_MASK0_DESCR = 16; // (1<<4)
        new private const uint FLD_MASK0_NAME = 32; // (1<<5)
        new private const uint FLD_MASK0_OWNERKEY = 64; // (1<<6)
        new private const uint FLD_MASK0_OWNERTAG = 128; // (1<<7)
        /// <summary>
        /// 255 sets all eight bits, so after MarkDirty a dirty write emits every attribute that is
        /// gated on a bit.
        /// </summary>
        new private const uint FLD_MASK0 = 255;

        static Dictionary<string, int> propMap = null;

        public FabricPodP()
        {
        }

        public FabricPodP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// A dirty write after this includes dn, rn, status, the four writable properties and all
        /// xtraProperty entries.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only descriptor typed ushort. It matches the uid field and the
        /// XmlConvert.ToUInt16 parse on load.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The access type here is InputOutput, unlike the OutputOnly of the other two classes. The
        /// array at the end lists all eleven property descriptors declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricPodP", "fabricPodP", "podprof-{name}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricPodS", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] {DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta});

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// The fixed element name "fabricPodP" is the same as the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricPodP", option);
        }

        /// <summary>
        /// Attributes gated on option == All never appear in a dirty write: childAction, lcOwn,
        /// modTs, monPolDn and uid. Those gated on option != Dirty appear under any option except
        /// Dirty, and under Dirty only when their bit is set. For example, a mask of 32|128 writes
        /// just name and ownerTag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // don't write this MO if it doesn't have any dirty properties
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

        // write start element
        w.WriteStartElement(localName);

        // write all attributes
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // Under WriteXmlOption.All this condition is always true, so descr is written whether or
        // not it changed.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
        {
            w.WriteAttributeString("descr", this.descr);
        }
        // The literal bit 1 gates dn. No setter here sets it, so in a dirty write dn appears only
        // after MarkDirty or some other code sets that bit.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
        {
            w.WriteAttributeString("ownerKey", this.ownerKey);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
        {
            w.WriteAttributeString("ownerTag", this.ownerTag);
        }
        // Bit 2 gates rn. When written, an empty rn is replaced by the part of dn after its last
        // "/" that lies outside brackets.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
        {
    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        // Bit 4 gates status.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }
        // If loading uid failed, the raw text is in xtraProperty["Uid"]. This attribute is then
        // skipped so the extra-property loop below can write that text instead, which keeps uid
        // from being written twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        // Bit 8 gates the whole set of extra attributes collected by LoadFromXml. Under Dirty they
        // are written all together or not at all.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
        {
            foreach (string attrName in this.xtraProperty.Keys)
            {
                // Keys were stored through Utils.FirstCharUpper on load and are passed through
                // Utils.FirstCharLower here before writing.
                w.WriteAttributeString(Utils.FirstCharLower(attrName), this.xtraProperty[attrName]);
            }
        }

        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

        /// <summary>
        /// Values are assigned to fields directly rather than through the setters. Loaded data
        /// therefore bypasses the DataAnnotations checks and leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before the attribute loop, because IsEmptyElement is false while
            // the reader is on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                        {
                                this.childAction = r.Value;
                                break;
                        }
                    case "descr":
                        {
                                this.descr = r.Value;
                                break;
                        }
                    case "dn":
                        {
                                this.dn = r.Value;
                                break;
                        }
                    case "lcOwn":
                        {
                                this.lcOwn = r.Value;
                                break;
                        }
                    case "modTs":
                        {
                                this.modTs = r.Value;
                                break;
                        }
                    case "monPolDn":
                        {
                                this.monPolDn = r.Value;
                                break;
                        }
                    case "name":
                        {
                                this.name = r.Value;
                                break;
                        }
                    case "ownerKey":
                        {
                                this.ownerKey = r.Value;
                                break;
                        }
                    case "ownerTag":
                        {
                                this.ownerTag = r.Value;
                                break;
                        }
                    case "rn":
                        {
                            // The dn attribute must come before rn for an empty rn to be derived.
                            // Otherwise rn keeps the empty attribute value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "status":
                        {
                                this.status = r.Value;
                                break;
                        }
                    case "uid":
                        {
                                // XmlConvert.ToUInt16 throws on text that is not a number or lies
                                // outside 0 to 65535. For example, "70000" overflows, uid stays 0,
                                // and the catch stores "70000" under the key "Uid".
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;
                        }
                    default:
                        {
                                // Attributes with no matching field land here and are written back
                                // by WriteXml when bit 8 is set or the option is not Dirty.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                }
                }
                catch
                {
                   // Both a failed uid parse and a repeated unknown attribute end up here, and the
                   // value is overwritten under the capitalized name.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Reading stops at this element's own end tag, because each child's LoadFromXml
            // consumes its own subtree first.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added before it is loaded, so it keeps its document position even
                // if its load fails.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// For example, the name "default" gives "podprof-default". Because Name is validated, a
        /// name set through the property cannot contain spaces.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("podprof-{0}", this.name);
        }

        /// <summary>
        /// The parent path is a constant and does not depend on any field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }
    }
}
