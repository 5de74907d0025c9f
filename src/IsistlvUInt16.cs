/*
 * Models a read-only record that pairs a 16-bit code with a 16-bit value and converts it to and
 * from XML. LoadFromXml copies the element's attributes into fields and keeps anything unknown or
 * unparsable in xtraProperty. It then creates a child for each nested element through
 * ClassFactory, and each child loads its own subtree. WriteXml writes the attributes back and
 * calls childWriteXml for the children. MakeRn derives the relative name from code and value in
 * the form Meta declares, and the static meta fields record each property's XML name, type and
 * access kind.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class IsistlvUInt16:ManagedObject
    {
        #region Constructors
        public IsistlvUInt16():base()
        {

        }
        /// <summary>
        /// Links the new object to pMo and then registers it in the parent's collection, in that
        /// order; a null pMo fails no later than AddManagedObject.
        /// </summary>
        public IsistlvUInt16(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors
        #region Markdirty
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining it with the previous bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion Markdirty
        #region Properties
        /// <summary>
        /// None of the four properties here has a setter; within this class their fields change
        /// only in LoadFromXml.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public UInt16 Code
        {
            get
            {
                return code;
            }
        }
        public String ModTs
        {
            get
            {
                return modTs;
            }
        }
        public UInt16 Value
        {
            get
            {
                return value;
            }
        }
        #endregion Properties
        #region Add/Del Child MO functions
        /// <summary>
        /// Appends mo to child directly, leaving mo's parent link untouched.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Utility functions
        /// <summary>
        /// Write Properties of IsistlvUInt16
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "isistlvUInt16" as the element name, matching the XML name in Meta.
            WriteXml(w, "isistlvUInt16", option);
        }
        /// <summary>
        /// Write Properties of IsistlvUInt16
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="localName">Xml element name</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object produces no output at all, not even for its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            
            // All attributes are gated on All, so under Dirty a dirty object writes an element
            // with no attributes around its children.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("code", XmlConvert.ToString(code));
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            
            if (WriteXmlOption.All == option) {
                // If rn is empty and dn is not, the regex drops everything up to and including the
                // last '/' that lies outside square brackets. For example, "sys/p/uint16-2-val-9"
                // yields "uint16-2-val-9", a '/' inside "[x/y]" is ignored while group d is open,
                // and a dn with no such slash passes through whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            
            if (WriteXmlOption.All == option) {
                // Written as plain decimal by XmlConvert, e.g. 300 becomes "300".
                w.WriteAttributeString("value", XmlConvert.ToString(value));
            }
            
            // Children go inside this element, before the end tag, and receive the same option.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        // Load the xml to MO
        /// <summary>
        /// Load the xml to MO
        /// </summary>
        /// <param name="r">XmlTextReader object </param>
        /// <param name="Acihandle">Aci handle object</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto attributes, because IsEmptyElement describes
            // the current node. Checking it afterwards would treat a self-closing element as
            // having content and read past it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled once, by name, and stored as a string or a parsed number.
            while(r.MoveToNextAttribute()) {
                try
                {
                        switch (r.Name) {
                            case "childAction":
                                childAction = r.Value;
                                break;

                            case "code":
                                // Text outside 0-65535, such as "70000", makes ToUInt16 throw; the
                                // catch keeps the raw text in xtraProperty, and code keeps its
                                // earlier value.
                                code = XmlConvert.ToUInt16(r.Value);
                                break;

                            case "dn":
                                dn = r.Value;
                                break;

                            case "modTs":
                                modTs = r.Value;
                                break;

                            case "rn":
                                // Depends on dn having been read earlier in this loop, so dn must
                                // precede rn in the element. With rn="" and dn
                                // "sys/uint16-4-val-8", rn becomes "uint16-4-val-8".
                                rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "status":
                                status = r.Value;
                                break;

                            case "value":
                                // Accepts 0-65535; "65536" throws and is kept as raw text in
                                // xtraProperty instead.
                                value = XmlConvert.ToUInt16(r.Value);
                                break;

                            default:
                                // Unrecognised attributes are preserved under their adjusted name
                                // rather than discarded.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // Every exception from the switch ends here, whether from a failed number
                        // parse or from the Add in the default case, and the raw text is then
                        // stored through the indexer.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                 }
            // A self-closing element has no children, so loading ends with the reader left where
            // the attribute loop stopped.
            if(isEmpty)
            {
                return;
            }
            // Walks the element's content until its end tag, ignoring every node that is not an
            // element.
            while(r.Read()) {
                // Correct only if each child's LoadFromXml stops on its own end tag, so that the
                // first EndElement seen here is this element's.
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the class from the element name; the child is listed before
                // it loads, so it remains in child even if loading throws.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r,Acihandle);
            }
return;
        }
        #endregion Utility functions
        #region Rn and Dn formation functions
        /// <summary>
        /// Form rn of MO from its properties
        /// </summary>
        /// <returns>RN string</returns>
        public override String MakeRn()
        {
            // Combines the two naming properties as Meta's pattern orders them, e.g. code 5 and
            // value 300 give "uint16-5-val-300".
            return string.Format("uint16-{0}-val-{1}", code.ToString(), value.ToString());
        }
        /// <summary>
        /// Form parent dn of this MO class
        /// </summary>
        /// <returns>parent dn string</returns>
        public string MakePDn()
        {
            // Yields the literal "None" regardless of state; Format without arguments does not
            // alter it.
            return string.Format("None");
        }
        #endregion
        #region Admin Access Privilege
        /// <summary>
        /// Matches the privilege list given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-l3", };
        #endregion Admin Access Privilege
        #region Meta information of properties and class
        /// <summary>
        /// Code and Value carry the Naming access type and are the two values substituted into the
        /// rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// Matches a year-month-day 'T' hour:minute:second text with optional three-digit
        /// milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// Status allows up to three of created, modified and deleted separated by commas, e.g.
        /// "modified,deleted", and is the only ReadWrite property listed.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciMoMeta Meta = new AciMoMeta("IsistlvUInt16", "isistlvUInt16", "uint16-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3", }, new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta, });
        #endregion Meta information of properties and class
        #region Construtor Assigned properties

        #endregion

        #region Declarations
        string childAction;
        /// <summary>
        /// A 16-bit code, read with ToUInt16 and written with XmlConvert.
        /// </summary>
        UInt16 code;
        string modTs;
        /// <summary>
        /// The 16-bit payload; MakeRn prints it unpadded, so 42 appears as "42".
        /// </summary>
        UInt16 value;
         // Instance variables for bit masks 
         private const UInt32 FLD_MASK0 = 0xfU;
        #endregion Declarations
    }
}
