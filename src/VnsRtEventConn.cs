/*
 * Defines three output-only managed objects in the Calranex.Aci model. Each is named by a target
 * distinguished name (tDn) and carries string fields, plus dn, rn and status fields declared
 * outside these classes. Each class pairs static metadata (one AciPropertyMeta per property,
 * gathered into an AciMoMeta with the rn naming pattern) with instance code that reads and writes
 * the object as one XML element. LoadFromXml fills fields from attributes, keeps unknown or
 * failing attributes in xtraProperty, then builds child objects through ClassFactory and recurses
 * into them. WriteXml emits the same attributes and then hands the children to childWriteXml.
 * MakeRn derives the relative name from tDn, so tDn must be set, by constructor or by loading,
 * before MakeRn gives a usable name.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Web;
    
    /// <summary>
    /// Output-only object named by tDn. Its state comes only from the tDn constructor or from
    /// LoadFromXml, since every public property here has a getter and no setter.
    /// </summary>
    public class VnsRtEventConn : ManagedObject
    {
        /// <summary>
        /// Holds the childAction attribute as read by LoadFromXml. WriteXml writes it back, and
        /// ChildAction exposes it only to the assembly and to subclasses.
        /// </summary>
        private String childAction;
        private String lcOwn;
        private String modTs;
        private String tCl;
        private String tDn;
        /// <summary>
        /// Dirty mask with the low four bits set (0x0f is binary 1111). MarkDirty copies it whole
        /// into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0fu;
        static Dictionary<String, Int32> propertyIndexes;
        /// <summary>
        /// Creates a detached object with no parent and no tDn. Because String.Format renders a
        /// null argument as empty, MakeRn then yields "rteventConn-[]" until LoadFromXml supplies
        /// tDn.
        /// </summary>
        public VnsRtEventConn() {
        }
        /// <summary>
        /// Links both ways: records pMo as parent, then registers this object among pMo's children.
        /// pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public VnsRtEventConn(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same two-way linking as the one-argument constructor, plus setting the naming value tDn
        /// so that MakeRn can build the relative name right away.
        /// </summary>
        public VnsRtEventConn(ManagedObject pMo, String tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public static String[] AccessPrivilege = {
""
};
        
        /// <summary>
        /// Metadata for the dn field. Like Rn and TDn, it passes the numeric pair 0u, 256u and no
        /// regex pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
"dn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// lcOwn is read-only and its metadata lists six allowed names. LoadFromXml stores whatever
        /// attribute text arrives, without comparing it to this list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
"lcOwn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, null,
new String[] { "defaultValue"
	, "implicit"
	, "local"
	, "policy"
	, "replica"
	, "resolveOnBehalf"
},
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Pattern for modTs: a four-digit year, month 01 to 12, a two-digit day up to 31, then T,
        /// hours 00 to 23, minutes and seconds, an optional three-digit fraction after a dot, and
        /// an optional offset written with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
"modTs",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
new String[] { "defaultValue"
	, "never"
},
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
"rn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified or deleted joined by commas, so "created,modified" matches, and so does an
        /// empty string, because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
"status",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadWrite,
null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Allowed tCl values for this class; the other two classes list different sets.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
"tCl",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, null,
new String[] { "defaultValue"
	, "unspecified"
	, "vnsFuncConnInst"
},
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Naming property. Its value fills the {[TDn]} slot of the rn pattern in Meta, in the same
        /// bracketed form that MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
"tDn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.Naming,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Ties together the class name, the XML element name vnsRtEventConn, the rn pattern and
        /// the seven property entries in alphabetical order. OutputOnly access fits the getter-only
        /// properties above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtEventConn", "vnsRtEventConn", "rteventConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
        , new String[]{
        }, new String[]{
""}
        , new AciPropertyMeta[]{
DnMeta
,LcOwnMeta
,ModTsMeta
,RnMeta
,StatusMeta
,TClMeta
,TDnMeta}
        );
        
        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits it held are cleared
        /// and exactly the four bits of FLD_MASK0 remain set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only view of childAction. It is set only when LoadFromXml meets a childAction
        /// attribute, and is null otherwise.
        /// </summary>
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public String ModTs {
            get {
                return this.modTs;
            }
        }
        
        public String TCl {
            get {
                return this.tCl;
            }
        }
        
        /// <summary>
        /// Naming value that MakeRn uses. It is null on an object made by the parameterless or
        /// one-argument constructor until LoadFromXml reads a tDn attribute.
        /// </summary>
        public String TDn {
            get {
                return this.tDn;
            }
        }
        /// <summary>
        /// Appends mo to the child list without setting its parent, unlike the constructors. mo
        /// must be an AciBase or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Supplies this class's element name; the overload below does the actual writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRtEventConn", option);
        }
        
        /// <summary>
        /// Writes this object as one element named localName, then its children inside it, then
        /// closes the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
                // Under Dirty, a clean object writes nothing at all, not even its children.
                if ((option == WriteXmlOption.Dirty) && !IsDirty() ) {
                    return;
                }   
            w.WriteStartElement(localName);
            // Every attribute write is guarded by All, so Dirty on a dirty object, or any other
            // option, emits the bare element holding only its children.
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is cut from dn. The balancing-group regex strips
            // everything up to the last slash that lies outside square brackets. For example,
            // "uni/tn-a/rteventConn-[uni/x/y]" gives "rteventConn-[uni/x/y]", because the slashes
            // inside the brackets are skipped. With no such slash, the regex does not match and dn
            // is written unchanged.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", this.tCl);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", this.tDn);
            }
            // Children are written after all attributes, because XmlWriter rejects
            // WriteAttributeString once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }      
        
        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes, then the child
        /// elements, and returns on this element's end tag, or right after the attributes for an
        /// empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // IsEmptyElement must be captured before MoveToNextAttribute: once the reader sits on
            // an attribute node, it reports false.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Walks every attribute once. Known names go to their fields, and any other name lands
            // in xtraProperty.
            while (r.MoveToNextAttribute()) { // The data handler
                switch (r.Name) {
                    case "childAction":
                        // If storing a value throws, the raw text is kept in xtraProperty under
                        // the name passed through Utils.FirstCharUpper, so loading goes on with
                        // the next attribute.
                        try {
                        this.childAction = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "dn":
                        try {
                        this.dn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "lcOwn":
                        try {
                        this.lcOwn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "modTs":
                        try {
                        this.modTs = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                // The fallback reads the dn field as it stands at this point. It derives from the
                // loaded dn only when the dn attribute came earlier in the element; otherwise it
                // uses whatever dn held before.
                case "rn":
                        try {
                        // An empty rn with a loaded dn "uni/tn-a/rteventConn-[p/q]" stores
                        // "rteventConn-[p/q]". A non-empty rn attribute is stored as is.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty( dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
 
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "status":
                        try {
                        this.status = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "tCl":
                        try {
                        this.tCl = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "tDn":
                        try {
                        this.tDn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    // Attributes with no field of their own are kept rather than dropped, keyed
                    // the same way as failed assignments.
                    default:
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // An empty element has no children and no separate end tag, so reading stops here.
            // Reading on would consume the parent's following nodes.
            if (empty)
                return;
            // Read moves from the last attribute into the element's content, one node at a time.
            while(r.Read()) {
                // An end tag here closes this element, provided each child stops on its own end
                // tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the child's type from the element name. The child is added to
                // the list first, then loaded with the same handle, recursing into its own
                // subtree.
                AciBase aciObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciObject);
                aciObject.LoadFromXml(r,Acihandle);
            }
        }
        
        /// <summary>
        /// Wraps tDn in square brackets after the fixed prefix. For example, tDn "uni/tn-a/x" gives
        /// "rteventConn-[uni/tn-a/x]", which is the form the rn regex above can cut back out of dn.
        /// </summary>
        public override String MakeRn() {
            return String.Format("rteventConn-[{0}]", this.tDn);
        }
        
        /// <summary>
        /// Returns the fixed text "None" whatever tDn or the parent is. String.Format with no
        /// placeholders returns the format string unchanged.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }
    }
}
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Web;
    
    /// <summary>
    /// Same layout and behaviour as VnsRtEventConn. It differs only in the element name
    /// vnsRtFiltGraphAtt, the rn prefix rtvzFiltGraphAtt-, the two listed privileges and a set of
    /// seven allowed tCl values.
    /// </summary>
    public class VnsRtFiltGraphAtt : ManagedObject
    {
        private String childAction;
        private String lcOwn;
        private String modTs;
        private String tCl;
        private String tDn;
        /// <summary>
        /// Four-bit dirty mask (binary 1111), copied whole into dirtyMask0 by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0fu;
        static Dictionary<String, Int32> propertyIndexes;
        public VnsRtFiltGraphAtt() {
        }
        public VnsRtFiltGraphAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links to pMo both ways and sets tDn, so MakeRn works at once. pMo must not be null.
        /// </summary>
        public VnsRtFiltGraphAtt(ManagedObject pMo, String tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// The same privileges appear again as a separate array in Meta, so changing this public,
        /// non-readonly array leaves Meta's copy as it was.
        /// </summary>
        public static String[] AccessPrivilege = {
"admin", "nw-svc-policy"
};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
"dn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
"lcOwn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, null,
new String[] { "defaultValue"
	, "implicit"
	, "local"
	, "policy"
	, "replica"
	, "resolveOnBehalf"
},
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
"modTs",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
new String[] { "defaultValue"
	, "never"
},
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
"rn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
"status",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadWrite,
null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Seven allowed tCl values; as with lcOwn, LoadFromXml stores the incoming text without
        /// checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
"tCl",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, null,
new String[] { "actrlFlt"
	, "defaultValue"
	, "unspecified"
	, "vzAFilterable"
	, "vzERFltP"
	, "vzFilter"
	, "vzRFltP"
},
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
"tDn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.Naming,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Element name vnsRtFiltGraphAtt and rn pattern rtvzFiltGraphAtt-{[TDn]}. The pattern
        /// matches the prefix in MakeRn below.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtFiltGraphAtt", "vnsRtFiltGraphAtt", "rtvzFiltGraphAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
        , new String[]{
        }, new String[]{
"admin", "nw-svc-policy"}
        , new AciPropertyMeta[]{
DnMeta
,LcOwnMeta
,ModTsMeta
,RnMeta
,StatusMeta
,TClMeta
,TDnMeta}
        );
        
        /// <summary>
        /// Replaces dirtyMask0 with exactly the four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public String ModTs {
            get {
                return this.modTs;
            }
        }
        
        public String TCl {
            get {
                return this.tCl;
            }
        }
        
        public String TDn {
            get {
                return this.tDn;
            }
        }
        /// <summary>
        /// Adds mo to the children without setting its parent. The cast throws if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                child.Add((AciBase) mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRtFiltGraphAtt", option);
        }
        
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
                // A clean object under Dirty writes nothing, children included.
                if ((option == WriteXmlOption.Dirty) && !IsDirty() ) {
                    return;
                }   
            w.WriteStartElement(localName);
            // Attributes are written only under All; other options leave the element bare apart
            // from its children.
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
            // An empty rn falls back to the last segment of dn after its final slash outside
            // brackets. For example, "uni/a/rtvzFiltGraphAtt-[uni/f]" gives
            // "rtvzFiltGraphAtt-[uni/f]".
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", this.tCl);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", this.tDn);
            }
            // Children follow the attributes, since XmlWriter allows no attributes after content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }      
        
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Captured before moving onto attributes, where IsEmptyElement would read false.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { // The data handler
                switch (r.Name) {
                    case "childAction":
                        try {
                        this.childAction = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "dn":
                        try {
                        this.dn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "lcOwn":
                        try {
                        this.lcOwn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "modTs":
                        try {
                        this.modTs = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "rn":
                        try {
                        // Derives rn from dn only if the dn attribute preceded rn in the element.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty( dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
 
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "status":
                        try {
                        this.status = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "tCl":
                        try {
                        this.tCl = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "tDn":
                        try {
                        this.tDn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    default:
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // With no content and no end tag, return now, so that reading does not run into the
            // parent's nodes.
            if (empty)
                return;
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child type comes from the element name. The child is listed before loading,
                // and loading uses the same handle.
                AciBase aciObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciObject);
                aciObject.LoadFromXml(r,Acihandle);
            }
        }
        
        /// <summary>
        /// For example, tDn "uni/f" gives "rtvzFiltGraphAtt-[uni/f]". A null tDn gives
        /// "rtvzFiltGraphAtt-[]".
        /// </summary>
        public override String MakeRn() {
            return String.Format("rtvzFiltGraphAtt-[{0}]", this.tDn);
        }
        
        /// <summary>
        /// Returns the fixed text "intmnl" regardless of any field or the parent.
        /// </summary>
        public String MakePDn() {
            return String.Format("intmnl"); 
        }
    }
}
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Web;
    
    /// <summary>
    /// Same layout and behaviour as the two classes above. It differs in the element name
    /// vnsRtFolderInstAtt, the rn prefix rtfolderInstAtt-, three listed privileges and three
    /// allowed tCl values.
    /// </summary>
    public class VnsRtFolderInstAtt : ManagedObject
    {
        private String childAction;
        private String lcOwn;
        private String modTs;
        private String tCl;
        private String tDn;
        /// <summary>
        /// Low four bits set (binary 1111); MarkDirty copies the value whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0fu;
        static Dictionary<String, Int32> propertyIndexes;
        public VnsRtFolderInstAtt() {
        }
        public VnsRtFolderInstAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Registers with pMo both ways and stores tDn for MakeRn. pMo must not be null.
        /// </summary>
        public VnsRtFolderInstAtt(ManagedObject pMo, String tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Repeated in Meta as a separate array, so changes to this one do not carry over.
        /// </summary>
        public static String[] AccessPrivilege = {
"admin", "nw-svc-device", "nw-svc-policy"
};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
"dn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
"lcOwn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, null,
new String[] { "defaultValue"
	, "implicit"
	, "local"
	, "policy"
	, "replica"
	, "resolveOnBehalf"
},
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
"modTs",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
new String[] { "defaultValue"
	, "never"
},
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
"rn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
"status",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadWrite,
null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Allowed tCl values, not checked by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
"tCl",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null, null, null,
new String[] { "defaultValue"
	, "unspecified"
	, "vnsGFolder"
},
new String[] { "0-4294967295"});
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
"tDn",
 typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.Naming,
0u, 256u, null,
new String[] { },
new String[] { "0-4294967295"});
        
        /// <summary>
        /// Element name vnsRtFolderInstAtt with rn pattern rtfolderInstAtt-{[TDn]}, the same form
        /// that MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtFolderInstAtt", "vnsRtFolderInstAtt", "rtfolderInstAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
        , new String[]{
        }, new String[]{
"admin", "nw-svc-device", "nw-svc-policy"}
        , new AciPropertyMeta[]{
DnMeta
,LcOwnMeta
,ModTsMeta
,RnMeta
,StatusMeta
,TClMeta
,TDnMeta}
        );
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, clearing any other bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public String ModTs {
            get {
                return this.modTs;
            }
        }
        
        public String TCl {
            get {
                return this.tCl;
            }
        }
        
        public String TDn {
            get {
                return this.tDn;
            }
        }
        public void AddChild(ManagedObject mo) {
                child.Add((AciBase) mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRtFolderInstAtt", option);
        }
        
        /// <summary>
        /// Skips clean objects under Dirty; otherwise it writes the element, its attributes under
        /// All only, and then its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
                if ((option == WriteXmlOption.Dirty) && !IsDirty() ) {
                    return;
                }   
            w.WriteStartElement(localName);
            // Each attribute below is guarded the same way, so only All writes any of them.
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
            // For example, an empty rn with dn "uni/g/rtfolderInstAtt-[uni/h]" writes
            // "rtfolderInstAtt-[uni/h]". A set rn is written unchanged.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", this.tCl);
            }
            
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", this.tDn);
            }
            // Written after every attribute, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }      
        
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Read while the reader is still on the element; it turns false once the reader sits
            // on an attribute.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { // The data handler
                switch (r.Name) {
                    case "childAction":
                        try {
                        this.childAction = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "dn":
                        try {
                        this.dn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "lcOwn":
                        try {
                        this.lcOwn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "modTs":
                        try {
                        this.modTs = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "rn":
                        try {
                        // Takes its fallback from dn only when dn was read earlier in the same
                        // element.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty( dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
 
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "status":
                        try {
                        this.status = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "tCl":
                        try {
                        this.tCl = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                case "tDn":
                        try {
                        this.tDn = r.Value;
                        }
                        catch(Exception) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    default:
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // An empty element has nothing more to read, so return before Read moves past it.
            if (empty)
                return;
            // Reads content nodes until this element's end tag. Each child element is consumed by
            // its own LoadFromXml.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory maps the element name to a type. The child is listed, then loaded
                // recursively with the same handle.
                AciBase aciObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciObject);
                aciObject.LoadFromXml(r,Acihandle);
            }
        }
        
        /// <summary>
        /// For example, tDn "uni/h" gives "rtfolderInstAtt-[uni/h]". Without tDn the brackets are
        /// empty.
        /// </summary>
        public override String MakeRn() {
            return String.Format("rtfolderInstAtt-[{0}]", this.tDn);
        }
        
        /// <summary>
        /// Returns the fixed text "None", independent of tDn and the parent.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }
    }
}
