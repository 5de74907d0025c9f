/*
 * Holds one OutputOnly managed object keyed by tDn, a target distinguished name, and serialises it
 * to and from XML. LoadFromXml sets fields from known attributes, parks unknown ones in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml writes the attributes when
 * the option is All and then the children. The relative name comes from MakeRn, whose prefix
 * differs from the element name. The static metas give each property's access, bounds, pattern and
 * allowed values, and an empty rn is derived from dn on both load and write.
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
    // VzRtTermToAny mo_class 
    //============================================================
    public class VzRtTermToAny : ManagedObject
    {
        // ActionMask Declaration
        private const uint FLD_MASK0  = 0x0000000Fu;

        /// <summary>
        /// Assigned only in LoadFromXml, apart from tDn, which the two-argument constructor also
        /// sets; the public properties have no setters.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private static Dictionary <string,int> propertyIndex; //MemberMap

        /// <summary>
        /// Sets dirtyMask0 to exactly FLD_MASK0, the four low bits, overwriting whatever was there.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}

        /// <summary>
        /// Limited to derived classes and the same assembly, while the other getters are public.
        /// </summary>
        protected internal string ChildAction{ get{ return childAction; } }

        public string LcOwn{ get{ return lcOwn; } }

        public string ModTs{ get{ return modTs; } }

        public string TCl{ get{ return tCl; } }

        public string TDn{ get{ return tDn; } }


        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtTermToAny class.
        /// </summary>
        public VzRtTermToAny() : base()
        {
        }

        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtTermToAny class.
        /// </summary>
        public VzRtTermToAny(ManagedObject pMo) : base()
        {            
            // Records pMo as parent and then adds this object to pMo. Passing null throws once pMo
            // is dereferenced.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtTermToAny class.
        /// </summary>
        public VzRtTermToAny(ManagedObject pMo, string tDn) : this(pMo)
        {
            // Registration with pMo has already happened through the chained constructor when tDn
            // is set.
            this.tDn = tDn;
        }

        /// <summary>
        /// Access Control Privilege to perform any operation.
        /// admin     = represents "Admin" privilege 
        /// tenant-connectivity-l3     = represents "Tenant L3 Connectivity" privilege 
        /// </summary>

        public static string[] AccessPrivilege = new string[] { "admin","tenant-connectivity-l3" };

        public void AddChild(ManagedObject mo)
        {
            // A non-AciBase argument causes InvalidCastException. Unlike the pMo constructor, this
            // sets no parent on mo.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes VzRtTermToAny  object to XML.
        /// </summary>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Names the element vzRtTermToAny, the XML name also given in Meta.
            WriteXml(w, "vzRtTermToAny", option);
        }

        /// <summary>
        /// Writes VzRtTermToAny as a given name to the XML.
        /// </summary>

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that is not dirty emits nothing, so its subtree is
            // skipped entirely.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under All, so other options leave the element without
            // attributes but still write its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // If rn is empty and dn is not, the prefix up to the last slash outside brackets is
            // removed. For example, dn uni/tn-a/rtvnsTermToAny-[uni/tn-a/t1] gives
            // rtvnsTermToAny-[uni/tn-a/t1], because slashes inside brackets keep the balancing
            // group d non-empty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);

            // Nested output sits between the attributes and the end tag and uses the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads VzRtTermToAny and its children from the XML.
        /// </summary>

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element, since attribute nodes always report
            // IsEmptyElement as false.
            bool isEmpty = r.IsEmptyElement; // Check for forward slash at the end of a node. ie. <vzBrCP />
            
            // The same handle is later passed to each child's load.
            SetHandle(Acihandle);

            // The try covers one attribute at a time. A thrown exception is swallowed, the value
            // goes into xtraProperty through its indexer, and the next attribute is read.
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
                        // Works only when the dn attribute preceded rn. If rn is empty and comes
                        // first, it keeps the empty value.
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
                        // Any attribute not named above is kept under its name with the first
                        // letter upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }

            // Nothing follows the attributes of a self-closing element, so reading stops.
            if (isEmpty)
            {
                return;
            }

            // Reads the content of this element node by node until its closing tag.
            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child load consumes its own subtree, so the end tag seen here closes
                    // this element.
                    return;
                }
                // Non-element nodes such as text or comments produce no child.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The object from ClassFactory is listed in child before it loads, so a failing
                // load still leaves it listed.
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
            // The prefix rtvnsTermToAny differs from the element name vzRtTermToAny but matches
            // Meta's template. For example, tDn uni/tn-a/t1 gives rtvnsTermToAny-[uni/tn-a/t1],
            // and a null tDn gives empty brackets.
            return string.Format("rtvnsTermToAny-[{0}]", tDn);
        }

        /// <summary>
        /// This method returns parent DN for this MO.
        /// </summary>

        public  string MakePDn()
        {
            // Returns the constant None regardless of state; it is not an override.
            return string.Format("None");
        }

        //Meta info of the class VzRtTermToAny: begin

        /// <summary>
        /// This class property contains all meta information required to create a VzRtTermToAny MO.
        /// </summary>

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// No bounds or pattern are set where DnMeta passes 0, 256 and null; the named values alone
        /// constrain LcOwn.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31 and 24-hour time, with an
        /// optional three-digit fraction and an optional plus-only offset. never is also allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the one ReadWrite property. Its pattern allows up to three comma-joined uses
        /// of created, modified and deleted, or none.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// TCl is restricted to these five listed names.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "unspecified", "vnsATerm", "vnsInTerm", "vnsOutTerm" }, new string[] { "0-4294967295" });

        /// <summary>
        /// As the Naming property, tDn supplies the bracketed part of the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Records OutputOnly access, the rtvnsTermToAny RN template, the same two privileges as
        /// AccessPrivilege, and the seven property metas above.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("VzRtTermToAny",
            "vzRtTermToAny",
            "rtvnsTermToAny-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] { "admin", "tenant-connectivity-l3" },
            new AciPropertyMeta[] {  DnMeta
            ,LcOwnMeta
            ,ModTsMeta
            ,RnMeta
            ,StatusMeta
            ,TClMeta
            ,TDnMeta
            });
        //Meta info of the class vzRtTermToAny: end

    }

    //End of VzRtTermToAny class
}


    // End of namespace
