/*
 * Models one managed object, marked OutputOnly in its meta, whose single naming property tDn holds
 * a target distinguished name, and moves it to and from XML. LoadFromXml fills the private fields
 * from attributes, keeps unknown attributes in xtraProperty, and builds nested elements through
 * ClassFactory. WriteXml emits the same attributes and then the children through childWriteXml.
 * MakeRn forms the relative name from tDn. The static meta objects describe each property's
 * access, bounds, pattern and allowed values. When rn is blank it is derived from dn, both on load
 * and on write.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace Calranex.Aci
{
    //============================================================
    // VzRtSubjFiltAtt mo_class 
    //============================================================
    public class VzRtSubjFiltAtt : ManagedObject
    {
        // ActionMask Declaration
        private const uint FLD_MASK0  = 0x0000000Fu;

        /// <summary>
        /// These fields are set only by LoadFromXml or, for tDn, by the naming constructor; the
        /// class exposes getters for them but no setters.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private static Dictionary <string,int> propertyIndex; //MemberMap

        /// <summary>
        /// Assigns FLD_MASK0, the four low bits, to dirtyMask0, replacing any bits already set
        /// rather than adding to them.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}

        /// <summary>
        /// Unlike the other getters, this one is visible only to derived types and the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction{ get{ return childAction; } }

        public string LcOwn{ get{ return lcOwn; } }

        public string ModTs{ get{ return modTs; } }

        public string TCl{ get{ return tCl; } }

        public string TDn{ get{ return tDn; } }


        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtSubjFiltAtt class.
        /// </summary>
        public VzRtSubjFiltAtt() : base()
        {
        }

        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtSubjFiltAtt class.
        /// </summary>
        public VzRtSubjFiltAtt(ManagedObject pMo) : base()
        {            
            // The parent link is set first, and then the object registers itself with pMo. pMo
            // must not be null, because dereferencing it here would throw.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtSubjFiltAtt class.
        /// </summary>
        public VzRtSubjFiltAtt(ManagedObject pMo, string tDn) : this(pMo)
        {
            // The chained constructor runs first, so the object is already registered with pMo
            // before tDn, the value MakeRn wraps, is assigned.
            this.tDn = tDn;
        }

        /// <summary>
        /// Access Control Privilege to perform any operation.
        /// admin     = represents "Admin" privilege 
        /// tenant-security     = represents "Tenant Security" privilege 
        /// </summary>

        public static string[] AccessPrivilege = new string[] { "admin","tenant-security" };

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase. No parent link is
            // set here, unlike in the pMo constructor.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes VzRtSubjFiltAtt  object to XML.
        /// </summary>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's XML element name, the same as the second argument of Meta.
            WriteXml(w, "vzRtSubjFiltAtt", option);
        }

        /// <summary>
        /// Writes VzRtSubjFiltAtt as a given name to the XML.
        /// </summary>

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing: no element and no
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option, so any other option writes a bare
            // element that holds only the children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is set, everything up to the last slash outside square
            // brackets is deleted. For example, dn uni/tn-a/rtsubjFiltAtt-[uni/tn-a/flt] gives
            // rtsubjFiltAtt-[uni/tn-a/flt]. The slashes inside the brackets leave the balancing
            // group d open, so they cannot end the match.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);

            // Children are written after the attributes and before the end tag, so they nest
            // inside this element and receive the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads VzRtSubjFiltAtt and its children from the XML.
        /// </summary>

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute leaves the element node, because
            // IsEmptyElement is false on attribute nodes.
            bool isEmpty = r.IsEmptyElement; // Check for forward slash at the end of a node. ie. <vzBrCP />
            
            // The handle is stored before any child is created, and the same handle is passed to
            // every child load below.
            SetHandle(Acihandle);

            // The try is the loop body, so each attribute is guarded on its own. If a case throws,
            // the catch stores the value by indexer under the capitalised name, and the loop
            // continues with the next attribute.
            while (r.MoveToNextAttribute()) try
            {
                switch(r.Name)
                {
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
                        // rn is derived from dn only if the dn attribute came earlier in the
                        // element. If an empty rn comes first, dn may still be unset, and rn keeps
                        // the empty value.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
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
                        // Unknown attributes are not dropped; they are kept under the name with
                        // its first character upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }

            // A self-closing element has no children and no end tag, so loading stops after the
            // attributes.
            if (isEmpty)
            {
                return;
            }

            // Each child element is handed to a new object, and text, comments and whitespace are
            // skipped.
            while (r.Read())
            {

                // The first end tag met at this level is this element's own, because each child
                // load consumes its subtree up to its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory maps the element name to an object. The object is added to child
                // before its load runs, so it stays listed even if that load throws.
                AciBase ccb = ClassFactory.CreateObject(r.Name);              
                    child.Add(ccb);
                    ccb.LoadFromXml(r, Acihandle);
                }

        }


        /// <summary>
        /// This method returns RN for this MO.
        /// </summary>

        public override string MakeRn()
        {
            // Wraps tDn in square brackets after a fixed prefix, matching Meta's template. For
            // example, tDn uni/tn-a/subj-x gives rtsubjFiltAtt-[uni/tn-a/subj-x], and a null tDn
            // gives rtsubjFiltAtt-[] because string.Format treats a null argument as empty.
            return string.Format("rtsubjFiltAtt-[{0}]", tDn);
        }

        /// <summary>
        /// This method returns parent DN for this MO.
        /// </summary>

        public  string MakePDn()
        {
            // Returns the fixed text None whatever dn or tDn hold. This method is not an override.
            return string.Format("None");
        }

        //Meta info of the class VzRtSubjFiltAtt: begin

        /// <summary>
        /// This class property contains all meta information required to create a VzRtSubjFiltAtt MO.
        /// </summary>

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike DnMeta's 0 and 256, LcOwn passes null in those positions and no pattern, and
        /// relies on its list of named values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, 24-hour time, an
        /// optional three-digit fraction and an optional offset that starts only with a plus sign.
        /// never is also a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, and it also matches an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "unspecified", "vzSubj" }, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only Naming property; its value fills the {[TDn]} slot in Meta's RN
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class name, the XML element name and the RN template to OutputOnly access, the
        /// same two privileges as AccessPrivilege, and the seven property metas above.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("VzRtSubjFiltAtt",
            "vzRtSubjFiltAtt",
            "rtsubjFiltAtt-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] { "admin", "tenant-security" },
            new AciPropertyMeta[] {  DnMeta
            ,LcOwnMeta
            ,ModTsMeta
            ,RnMeta
            ,StatusMeta
            ,TClMeta
            ,TDnMeta
            });
        //Meta info of the class vzRtSubjFiltAtt: end

    }

    //End of VzRtSubjFiltAtt class
}


    // End of namespace
