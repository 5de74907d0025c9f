/*
 * Holds one isisDefRtLeakP managed object as a set of string attributes that are filled from XML
 * and written back to XML. LoadFromXml copies each known attribute into its field and puts unknown
 * ones into xtraProperty. It then builds a child for every nested element through ClassFactory and
 * lets that child load itself from the same reader. WriteXml reverses this, emitting the
 * attributes and then the children, and with the Dirty option it can skip the object entirely. The
 * public properties only read the fields, so values arrive only through LoadFromXml, while the
 * static metadata records each property's XML name, access type, pattern, allowed values and the
 * privileges tied to the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// IsisDefRtLeakP
    ///
    /// Calranex Application Centric Infrastructure Managed Object - IsisDefRtLeakP
    ///    
    /// </summary>
    public class IsisDefRtLeakP : ManagedObject
    {

        /// <summary>
        /// Sets no field, so every string stays null until LoadFromXml fills it.
        /// </summary>
        public IsisDefRtLeakP()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent and is added to pMo's collection.
        /// A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public IsisDefRtLeakP(ManagedObject pMo) 
        {
            SetParentManagedObject( pMo );
            pMo.AddManagedObject( this );
        }
    
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit of FLD_MASK0 is set at once and any other bits
            // are cleared.
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Visible only within the assembly and to derived classes, unlike the other getters, and
        /// filled only from the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
    
        /// <summary>
        /// None of these properties has a setter, so callers cannot change the values.
        /// </summary>
        public string Descr
        {
            get { return descr; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        public string RtMap
        {
            get { return rtMap; }
        }

        /// <summary>
        /// Returned as received; the metadata lists defaultValue, defrt, inter and intra as its
        /// known values, but nothing here checks that.
        /// </summary>
        public string Scope
        {
            get { return scope; }
        }

    
        /// <summary>
        /// Appends to the child list without setting a parent link or checking for duplicates,
        /// unlike the pMo constructor, which goes through the parent's AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name isisDefRtLeakP, the same XML name given in Meta.
            WriteXml(w, "isisDefRtLeakP", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object, the method returns before the start element is
            // written, so neither this object nor any of its children appears in the output.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for the All option, so any other option produces the
            // element with no attributes and only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the relative name is derived from dn. The
                // balancing group d counts open square brackets, and the greedy match backs off to
                // the last slash found at bracket depth zero, removing everything up to it. For
                // example, a/b/c-[x/y] becomes c-[x/y], because the slash inside the brackets is
                // skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rtMap", rtMap);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scope", scope);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes, because XmlWriter cannot add attributes
            // to an element once content has been written into it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving over the attributes, because IsEmptyElement reports false
            // once the reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly as written, so a name in a different
                    // case falls through to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn in the same way as in WriteXml, but
                            // only from a dn read earlier in this attribute list. If dn comes
                            // after rn, the derivation uses whatever dn held before.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rtMap":
                            rtMap = r.Value;
                            break;
                        case "scope":
                            scope = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value );
                            break;
                    }
                }
                catch
                {
                    // If the Add call throws, for example when the key is already present, the
                    // value is stored through the indexer instead and replaces the earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume nodes
            // that belong to the enclosing element.
            if (isEmpty) return;
            while (r.Read())
            {
                // Returns at the first end element the loop reaches, while text, whitespace and
                // comments are skipped by the next check.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to create. The child is added to the list
                // before it loads, so it stays in the list even if its loading throws.
                AciBase child = ClassFactory.CreateObject( r.Name );
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
    
        }

        public string MakePDn()
        {
            // Called with no arguments, string.Format returns the text unchanged, so this always
            // returns "None" whatever the object holds.
            return string.Format( "None" );
        }
    
        
        /// <summary>
        /// Has the four low bits set, and MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
    
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string rtMap;
        /// <summary>
        /// These fields keep the attribute text exactly as read, with no check against the patterns
        /// or value lists in the metadata.
        /// </summary>
        private string scope;

        // Property AccessPrivilege

        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l3",
            "admin",
            "fabric-connectivity-l3",
            "fabric-protocol-l3",
            "tenant-connectivity-l3",
            "tenant-ext-connectivity-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3" };

        // Property Descr

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta( 
            "Descr", "descr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            new string[] { },
            new string[] { "0-4294967295"} );

    
        // Property Dn

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( 
            "Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] { },
            new string[] { "0-4294967295"} );

    
        // Property LcOwn

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( 
            "LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295"} );

    
        // Property ModTs

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( 
            "ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295"} );

    
        // Property Name

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta( 
            "Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            "[\\-\\.:_a-zA-Z0-9]{0,64}",
            new string[] { },
            new string[] { "0-4294967295"} );

    
        // Property Rn

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( 
            "Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] { },
            new string[] { "0-4294967295"} );

    
        // Property RtMap

        public static readonly AciPropertyMeta RtMapMeta = new AciPropertyMeta( 
            "RtMap", "rtMap", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512,
            null,
            new string[] { },
            new string[] { "0-4294967295"} );

    
        // Property Scope

        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta( 
            "Scope", "scope", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] { "defaultValue", "defrt", "inter", "intra" },
            new string[] { "0-4294967295"} );

    
        // Property Status

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( 
            "Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295"} );

    

        // Meta Information

        public static readonly AciMoMeta Meta = new AciMoMeta( 
            "IsisDefRtLeakP", "isisDefRtLeakP", "defrtleak",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
            new string [] { },
            new string [] { "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
            new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, RtMapMeta, ScopeMeta, StatusMeta }
        );
   }
}
