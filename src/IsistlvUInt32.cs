/*
 * Models a read-only record that pairs a 16-bit code with a 32-bit value and serialises it both
 * ways through XML. LoadFromXml reads attributes into fields and parks unknown or unparsable ones
 * in xtraProperty. It then instantiates each nested element through ClassFactory and lets that
 * object consume its own subtree. WriteXml writes the attributes and then defers to childWriteXml
 * for the nested objects. MakeRn produces the relative name from code and value in the format
 * recorded in Meta, and the static meta fields list each property's XML name, type and access
 * kind.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class IsistlvUInt32:ManagedObject
    {
        #region Constructors
        public IsistlvUInt32():base()
        {

        }
        /// <summary>
        /// Sets pMo as the parent and then has pMo add this object, so both links exist once
        /// construction returns; a null pMo fails by the AddManagedObject call at the latest.
        /// </summary>
        public IsistlvUInt32(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors
        #region Markdirty
        /// <summary>
        /// Replaces the entire dirtyMask0 with FLD_MASK0 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion Markdirty
        #region Properties
        /// <summary>
        /// The properties in this region are get-only; their fields are assigned in this class only
        /// while loading from XML.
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
        public UInt32 Value
        {
            get
            {
                return value;
            }
        }
        #endregion Properties
        #region Add/Del Child MO functions
        /// <summary>
        /// Puts mo into child without touching mo's parent reference.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Utility functions
        /// <summary>
        /// Write Properties of IsistlvUInt32
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes "isistlvUInt32" as the element name, the same one Meta declares.
            WriteXml(w, "isistlvUInt32", option);
        }
        /// <summary>
        /// Write Properties of IsistlvUInt32
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="localName">Xml element name</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A non-dirty object is skipped completely under Dirty, together with its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            
            // Because each attribute requires All, a dirty object under Dirty is written as an
            // empty-attributed element around its children.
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
                // With an empty rn and a non-empty dn, the regex deletes the prefix up to the last
                // '/' not enclosed in square brackets, so "sys/q/uint32-1-val-70000" gives
                // "uint32-1-val-70000". Slashes inside brackets like "[a/b]" are passed over
                // because group d is still open, and a dn with no such slash stays as it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            
            if (WriteXmlOption.All == option) {
                // XmlConvert emits invariant decimal text, e.g. 70000 becomes "70000".
                w.WriteAttributeString("value", XmlConvert.ToString(value));
            }
            
            // Children are nested inside this element, before it closes, and use the same option.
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
            // Taken first because, after MoveToNextAttribute, the reader is on an attribute and
            // IsEmptyElement no longer describes the element. Testing it later would run the child
            // loop on a self-closing element and read beyond it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Goes through the attributes one by one, mapping each known name to its field.
            while(r.MoveToNextAttribute()) {
                try
                {
                        switch (r.Name) {
                            case "childAction":
                                childAction = r.Value;
                                break;

                            case "code":
                                // ToUInt16 throws on anything outside 0-65535, such as "70000";
                                // the catch records the raw text in xtraProperty, and code keeps
                                // its prior value.
                                code = XmlConvert.ToUInt16(r.Value);
                                break;

                            case "dn":
                                dn = r.Value;
                                break;

                            case "modTs":
                                modTs = r.Value;
                                break;

                            case "rn":
                                // dn is only available here if its attribute appeared before rn.
                                // Given rn="" and dn "sys/uint32-6-val-10" already read, rn is set
                                // to "uint32-6-val-10".
                                rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "status":
                                status = r.Value;
                                break;

                            case "value":
                                // Valid range is 0-4294967295; "4294967296" throws and is kept as
                                // raw text in xtraProperty.
                                value = XmlConvert.ToUInt32(r.Value);
                                break;

                            default:
                                // Attributes this class does not model are kept under their
                                // adjusted name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // Catches anything thrown in the switch, whether a failed parse or a
                        // failing Add, and stores the raw text through the indexer instead.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                 }
            // A self-closing element has no content to load, so the method returns with the reader
            // where the attribute loop ended.
            if(isEmpty)
            {
                return;
            }
            // Reads forward through this element's content, turning nested elements into children
            // and skipping other node types.
            while(r.Read()) {
                // Assumes each child's LoadFromXml has consumed up to its own end tag, so this
                // EndElement closes the current element.
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory creates the object from the element name; it joins child before
                // loading, so it is kept even if its load throws.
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
            // Formats code then value as Meta's pattern requires, e.g. code 5 and value 70000 give
            // "uint32-5-val-70000".
            return string.Format("uint32-{0}-val-{1}", code.ToString(), value.ToString());
        }
        /// <summary>
        /// Form parent dn of this MO class
        /// </summary>
        /// <returns>parent dn string</returns>
        public string MakePDn()
        {
            // Always yields "None"; Format with no arguments returns the text unchanged.
            return string.Format("None");
        }
        #endregion
        #region Admin Access Privilege
        /// <summary>
        /// Lists the same privileges passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-l3", };
        #endregion Admin Access Privilege
        #region Meta information of properties and class
        /// <summary>
        /// Code and Value are the Naming properties that fill the placeholders of the rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// Describes a year-month-day 'T' hour:minute:second string with optional three-digit
        /// milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// Status may hold up to three of created, modified and deleted joined by commas, like
        /// "created,deleted", and it is the only ReadWrite property here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciMoMeta Meta = new AciMoMeta("IsistlvUInt32", "isistlvUInt32", "uint32-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3", }, new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta, });
        #endregion Meta information of properties and class
        #region Construtor Assigned properties

        #endregion

        #region Declarations
        string childAction;
        /// <summary>
        /// Stays 16-bit in this class, parsed with ToUInt16.
        /// </summary>
        UInt16 code;
        string modTs;
        /// <summary>
        /// The 32-bit payload; it appears unpadded in the rn, so 9 appears as "9".
        /// </summary>
        UInt32 value;
         // Instance variables for bit masks 
         private const UInt32 FLD_MASK0 = 0xfU;
        #endregion Declarations
    }
}
