/*
 * Describes one OutputOnly managed object named by a target distinguished name, tDn, and converts
 * it to and from XML. Loading reads known attributes into fields, keeps any others in
 * xtraProperty, and creates nested children through ClassFactory with the same handle. Writing
 * produces the matching element, with attributes only under the All option, followed by the
 * children. MakeRn builds the relative name from tDn, and the static metas record each property's
 * rules. A blank rn is filled from the last bracket-aware segment of dn.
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
    // VzRtTabooRFltAtt mo_class 
    //============================================================
    public class VzRtTabooRFltAtt : ManagedObject
    {
        // ActionMask Declaration
        private const uint FLD_MASK0  = 0x0000000Fu;

        /// <summary>
        /// Only LoadFromXml and, for tDn, the naming constructor assign these; callers get
        /// read-only access through the properties below.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private static Dictionary <string,int> propertyIndex; //MemberMap

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0, whose value 0xF covers four flag bits, instead of
        /// combining it with earlier bits.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}

        /// <summary>
        /// Narrower visibility than the other getters: derived types and the same assembly only.
        /// </summary>
        protected internal string ChildAction{ get{ return childAction; } }

        public string LcOwn{ get{ return lcOwn; } }

        public string ModTs{ get{ return modTs; } }

        public string TCl{ get{ return tCl; } }

        public string TDn{ get{ return tDn; } }


        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtTabooRFltAtt class.
        /// </summary>
        public VzRtTabooRFltAtt() : base()
        {
        }

        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtTabooRFltAtt class.
        /// </summary>
        public VzRtTabooRFltAtt(ManagedObject pMo) : base()
        {            
            // The parent is recorded before the object adds itself to pMo. A null pMo fails at the
            // AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for creating locally defined managed object of VzRtTabooRFltAtt class.
        /// </summary>
        public VzRtTabooRFltAtt(ManagedObject pMo, string tDn) : this(pMo)
        {
            // By the time tDn is stored, the chained constructor has already attached the object
            // to pMo. tDn is the value MakeRn places in brackets.
            this.tDn = tDn;
        }

        /// <summary>
        /// Access Control Privilege to perform any operation.
        /// None     = represents All Privileges 
        /// </summary>

        public static string[] AccessPrivilege = new string[] { "" };

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not an AciBase. The added object gets no parent
            // link from this call.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes VzRtTabooRFltAtt  object to XML.
        /// </summary>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name that Meta also records.
            WriteXml(w, "vzRtTabooRFltAtt", option);
        }

        /// <summary>
        /// Writes VzRtTabooRFltAtt as a given name to the XML.
        /// </summary>

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object under the Dirty option contributes nothing to the output, and
            // its children are not visited.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only under All, so other options still open and close the element
            // but give it no attributes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // A blank rn is rebuilt from dn by removing the longest prefix that ends in a slash at
            // bracket depth zero. For example, dn uni/tn-a/rttabooRFltAtt-[uni/tn-a/x/y] yields
            // rttabooRFltAtt-[uni/tn-a/x/y]. An rn that is already set is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);

            // Children go inside this element with the same option, between the attributes and the
            // end tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads VzRtTabooRFltAtt and its children from the XML.
        /// </summary>

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured first, since IsEmptyElement reports false once the reader sits on
            // an attribute.
            bool isEmpty = r.IsEmptyElement; // Check for forward slash at the end of a node. ie. <vzBrCP />
            
            // Stored once here and handed unchanged to each child's LoadFromXml.
            SetHandle(Acihandle);

            // Each attribute runs in its own try. An exception from its case is caught, the value
            // is written to xtraProperty by indexer under the capitalised name, and reading
            // continues.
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
                        // Depends on attribute order: dn must already have been read for an empty
                        // rn to be derived. Otherwise rn stays empty.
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
                        // Attributes outside the known set are kept with their first letter
                        // upper-cased as the key.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }

            // For a self-closing element there is nothing after the attributes, so reading ends
            // here.
            if (isEmpty)
            {
                return;
            }

            // Walks the nodes after the start tag until this element's end tag.
            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Because each child load stops at its own end tag, this end tag belongs to
                    // the current element.
                    return;
                }
                // Only element nodes become children; any other node type is passed over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The created object joins child before its own load runs, so it remains in the
                // list even if loading it fails.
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
            // Places tDn in brackets after the prefix from Meta's template. For example, tDn
            // uni/tn-a/x gives rttabooRFltAtt-[uni/tn-a/x], and a null tDn leaves the brackets
            // empty.
            return string.Format("rttabooRFltAtt-[{0}]", tDn);
        }

        /// <summary>
        /// This method returns parent DN for this MO.
        /// </summary>

        public  string MakePDn()
        {
            // Always returns the literal None; it reads no field and does not override a base
            // method.
            return string.Format("None");
        }

        //Meta info of the class VzRtTabooRFltAtt: begin

        /// <summary>
        /// This class property contains all meta information required to create a VzRtTabooRFltAtt MO.
        /// </summary>

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// No bounds or pattern are given in the positions where DnMeta has 0, 256 and null; the
        /// named values define what LcOwn may hold.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The timestamp pattern allows months 01 to 12, days 00 to 31, hours 00 to 23 and an
        /// optional three-digit fraction. Its optional offset may only start with a plus sign.
        /// never is a listed value as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status alone is ReadWrite. Its pattern accepts zero to three of created, modified and
        /// deleted separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The listed names are the values TCl may carry.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "unspecified", "vzTabooDef" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The Naming access marks tDn as the value that fills the {[TDn]} slot of the RN template
        /// in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", 
        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Combines the class and element names, the RN template, OutputOnly access, None in the
        /// privilege list, and the seven property metas above.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("VzRtTabooRFltAtt",
            "vzRtTabooRFltAtt",
            "rttabooRFltAtt-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] { "None" },
            new AciPropertyMeta[] {  DnMeta
            ,LcOwnMeta
            ,ModTsMeta
            ,RnMeta
            ,StatusMeta
            ,TClMeta
            ,TDnMeta
            });
        //Meta info of the class vzRtTabooRFltAtt: end

    }

    //End of VzRtTabooRFltAtt class
}


    // End of namespace
