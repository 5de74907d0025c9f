/*
 * Models a relation object that points at a target by distinguished name and moves it to and from
 * XML, keeping the relation's ownership, resolution state, target class and target type as
 * strings. LoadFromXml fills the private fields and the inherited dn, rn and status from the
 * element's attributes, stores unrecognised attributes in xtraProperty, then builds child objects
 * recursively through ClassFactory. WriteXml emits the same attributes in alphabetical order,
 * followed by the children. When rn is empty it is derived from dn, both when reading and when
 * writing. Static AciPropertyMeta entries describe each attribute's access and allowed lengths,
 * patterns or enumerated values, and Meta gathers them with the class name, XML name and rn
 * prefix.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci{
    public class AaaRsDomainRef: ManagedObject {
        /* Members */
        private string childAction;   /* Get */
        /// <summary>
        /// Each of these fields has only a getter below and is assigned only in LoadFromXml. After
        /// either constructor they stay null until an XML element is loaded.
        /// </summary>
        private string forceResolve;   /* Get */
        private string lcOwn;   /* Get */
        private string modTs;   /* Get */
        private string rType;   /* Get */
        private string state;   /* Get */
        private string stateQual;   /* Get */
        private string tCl;   /* Get */
        private string tDn;   /* Get */
        private string tType;   /* Get */

        /// <summary>
        /// Bit mask that MarkDirty stores in dirtyMask0; 0xf sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /*Constructor */
        public AaaRsDomainRef()
        {
            
   
        }
        /// <summary>
        /// Attaches the new object to pMo. The parent link is set first and pMo then adds this
        /// object, so a null pMo ends in a NullReferenceException at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public AaaRsDomainRef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /* Methods */
        public override void MarkDirty(){
            // Assigns rather than ORs, so whatever bits dirtyMask0 held before are replaced by
            // FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }
        /* Getters */
        protected internal string ChildAction { get { return childAction; } }/* Local config only no check */
        public string ForceResolve { get { return forceResolve; } }/* Reserved for class43385 */
        public string LcOwn { get { return lcOwn; } }/* Local ownership */
        public string ModTs { get { return modTs; } }/* MO modification timestamp */
        public string RType { get { return rType; } }/* Relation source type, source is always a mo */
        public string State { get { return state; } }/* Resolution state */
        public string StateQual { get { return stateQual; } }/* State qualifier */
        public string TCl { get { return tCl; } }/* Class identifier of the target MO */
        public string TDn { get { return tDn; } }/* Distinguished name of the target MO */
        public string TType { get { return tType; } }/* Relation target type, some mos can be specified by name */



            /* Add child */
        public void AddChild(ManagedObject mo){
            // Appends to the inherited child list without setting a parent link, unlike the pMo
            // constructor, and without any duplicate check. The explicit cast throws
            // InvalidCastException if mo is not an AciBase.
            child.Add((AciBase) mo);
        }

        /* Write output  as Xml */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            // Uses the fixed element name aaaRsDomainRef, the same XML name that Meta declares for
            // this class.
            WriteXml(w,"aaaRsDomainRef", option);
        }

        /* Write output to Xml*/
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, not even its children. A dirty
            // one continues, but every attribute below is guarded by option == All, so it writes
            // only the bare element and its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order of their names, interleaving the
            // private fields with the inherited dn, rn and status.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // When rn is null or empty but dn is set, the regex removes everything up to the last
            // '/' that is not inside square brackets. The balancing group d counts open brackets,
            // and the conditional fails while any remain open. Example: dn p/q[r/s]/t gives t, and
            // p/[r/s] gives [r/s]. A dn with no such slash is written unchanged. Only the written
            // value is derived; the rn field itself is left as it was.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            // option is passed on to the children, which are written after all attributes and
            // before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /* Load from Xml */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)  {
            // Read before MoveToNextAttribute, because once the reader is positioned on an
            // attribute, IsEmptyElement reports false. The saved value decides below whether child
            // content is read.
            bool isEmptyElement = r.IsEmptyElement;
            // Acihandle defaults to null and is also passed unchanged to every child's LoadFromXml
            // below.
            SetHandle(Acihandle);
            // Walks the attributes in document order, so the rn case below can fall back on dn
            // only if the dn attribute came earlier.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name){
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the last bracket-aware segment
                            // of dn, as in WriteXml. If rn precedes dn in the element, dn is still
                            // unset here and the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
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
                        case "tType":
                            tType = r.Value;
                            break;

                        default:
                            // Any attribute not matched above is kept in xtraProperty under its
                            // name with the first character upper-cased by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the try block throws, for example an Add whose key
                    // xtraProperty rejects, the value is stored through the indexer instead. This
                    // also applies to names that have their own case above.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag. Reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement)
                return;

            // Read leaves the attributes and advances through the content. Each nested element is
            // loaded by a recursive call that consumes up to its own end tag, so the first
            // EndElement seen here is this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                            // The element name selects the class through ClassFactory. The child
                            // is added to the list before its own attributes and content are
                            // loaded, and it gets the same handle.
                            AciBase ma2 = ClassFactory.CreateObject(r.Name);
                            child.Add(ma2);
                            ma2.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns a fixed rn that does not depend on any field; it equals the rn prefix passed to
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            return "rsdomainRef";

        }
        /// <summary>
        /// Returns a fixed string; string.Format with no format items and no arguments returns its
        /// text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("secRelnHolder");

        }

        /* Constant Declarations */
        public static string[] AccessPrivilege = new[]{
                "admin",
        };

        /* Property meta for Dn */
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",// Name
                "dn",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint)0,  // minValue
                (uint)256,  // maxValue
                null,  // Regex pattern
                new string[]{},// Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for ForceResolve */
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                "ForceResolve",// Name
                "forceResolve",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                null,  // Regex pattern
                new string[]{"defaultValue", "false", "no", "true", "yes"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for LcOwn */
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",// Name
                "lcOwn",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                null,  // Regex pattern
                new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for ModTs */
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",// Name
                "modTs",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  // Regex pattern
                new string[]{"defaultValue", "never"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for RType */
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                "RType",// Name
                "rType",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                null,  // Regex pattern
                new string[]{"defaultValue", "local", "mo", "service"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for Rn */
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",// Name
                "rn",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint)0,  // minValue
                (uint)256,  // maxValue
                null,  // Regex pattern
                new string[]{},// Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for State */
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                "State",// Name
                "state",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                null,  // Regex pattern
                new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for StateQual */
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                "StateQual",// Name
                "stateQual",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                null,  // Regex pattern
                new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for Status */
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",// Name
                "status",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,  // minValue
                null,  // maxValue
                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  // Regex pattern
                new string[]{},// Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for TCl */
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                "TCl",// Name
                "tCl",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                null,  // Regex pattern
                new string[]{"aaaDomainRef", "defaultValue", "unspecified"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for TDn */
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                "TDn",// Name
                "tDn",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                (uint)0,  // minValue
                (uint)256,  // maxValue
                null,  // Regex pattern
                new string[]{},// Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /* Property meta for TType */
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                "TType",// Name
                "tType",// XmlName
                typeof( string ),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,  // minValue
                null,  // maxValue
                null,  // Regex pattern
                new string[]{"all", "defaultValue", "mo", "name"}, // Prop Constrains
                new string[]{"0-4294967295"}  // Range Constrains
            );

        /*Creation AciMoMeta using the above properties*/
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRsDomainRef","aaaRsDomainRef","rsdomainRef",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[]{},new[]{"admin" }, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

    }/* End of class AaaRsDomainRef */

}/* End of namespace Calranex.Aci */
