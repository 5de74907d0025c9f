/*
 * Models a read-only record that pairs a 16-bit code with a 64-bit value and carries it to and
 * from XML. LoadFromXml assigns fields from the element's attributes, saving unknown or unparsable
 * attributes in xtraProperty. It then creates children for nested elements through ClassFactory,
 * and each child reads its own subtree. WriteXml outputs the attributes and then hands off to
 * childWriteXml for the children. MakeRn forms the relative name from code and value following the
 * pattern in Meta, and the static meta fields give each property's XML name, type and access kind.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class IsistlvUInt64:ManagedObject
    {
        #region Constructors
        public IsistlvUInt64():base()
        {

        }
        /// <summary>
        /// Records pMo as parent first and then asks pMo to add this object; with a null pMo the
        /// call to AddManagedObject fails at the latest.
        /// </summary>
        public IsistlvUInt64(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors
        #region Markdirty
        /// <summary>
        /// Sets dirtyMask0 outright to FLD_MASK0, so earlier bits are discarded rather than merged.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion Markdirty
        #region Properties
        /// <summary>
        /// All four properties are read-only; their fields are filled in this class only by
        /// LoadFromXml.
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
        public UInt64 Value
        {
            get
            {
                return value;
            }
        }
        #endregion Properties
        #region Add/Del Child MO functions
        /// <summary>
        /// Appends to child with no parent assignment for mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Utility functions
        /// <summary>
        /// Write Properties of IsistlvUInt64
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Forwards with "isistlvUInt64", the element name recorded in Meta.
            WriteXml(w, "isistlvUInt64", option);
        }
        /// <summary>
        /// Write Properties of IsistlvUInt64
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="localName">Xml element name</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing is emitted for a clean object or for any of its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            
            // Attributes appear only under All, so a dirty object under Dirty is written as a bare
            // element enclosing its children.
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
                // For an empty rn with a set dn, the regex cuts the text through the last '/' not
                // inside square brackets, turning "sys/r/uint64-3-val-5" into "uint64-3-val-5". A
                // '/' within "[m/n]" is passed over because group d is unbalanced there, and a dn
                // with no such slash is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            
            if (WriteXmlOption.All == option) {
                // Emitted as invariant decimal text, e.g. 5000000000 becomes "5000000000".
                w.WriteAttributeString("value", XmlConvert.ToString(value));
            }
            
            // Child objects are written within this element, ahead of the end tag, with the
            // caller's option.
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
            // Read before any attribute navigation, because on an attribute node IsEmptyElement
            // stops describing the element. Reading it later would make a self-closing element
            // enter the child loop and overrun it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Handles the attributes in document order, each once, assigning known ones to fields.
            while(r.MoveToNextAttribute()) {
                try
                {
                        switch (r.Name) {
                            case "childAction":
                                childAction = r.Value;
                                break;

                            case "code":
                                // Values outside 0-65535, for instance "70000", make ToUInt16
                                // throw; the raw text then lands in xtraProperty, and code is left
                                // unchanged.
                                code = XmlConvert.ToUInt16(r.Value);
                                break;

                            case "dn":
                                dn = r.Value;
                                break;

                            case "modTs":
                                modTs = r.Value;
                                break;

                            case "rn":
                                // Uses dn only if dn was parsed earlier in this loop, so attribute
                                // order matters. With rn="" after dn "sys/uint64-2-val-3", rn
                                // becomes "uint64-2-val-3".
                                rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "status":
                                status = r.Value;
                                break;

                            case "value":
                                // Accepts 0 up to 18446744073709551615; a negative value such as
                                // "-1" throws and is stored as raw text in xtraProperty.
                                value = XmlConvert.ToUInt64(r.Value);
                                break;

                            default:
                                // Keeps attributes with no dedicated field under their adjusted
                                // name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // Receives every exception from the switch, including failed parses and a
                        // failing Add, and writes the raw text through the indexer.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                 }
            // Nothing follows a self-closing element, so loading stops with the reader left at the
            // point where the attribute loop ended.
            if(isEmpty)
            {
                return;
            }
            // Advances through the element's content, creating a child for each nested element and
            // skipping other nodes.
            while(r.Read()) {
                // Works only if each child's load ends on its own end tag, so that the EndElement
                // reached here is this element's.
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name drives ClassFactory; the child is added before loading, so it
                // stays in child even if its load throws.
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
            // Joins code and value in the order of Meta's pattern, e.g. code 5 and value
            // 5000000000 give "uint64-5-val-5000000000".
            return string.Format("uint64-{0}-val-{1}", code.ToString(), value.ToString());
        }
        /// <summary>
        /// Form parent dn of this MO class
        /// </summary>
        /// <returns>parent dn string</returns>
        public string MakePDn()
        {
            // Produces the fixed text "None"; Format leaves it as is when no arguments are given.
            return string.Format("None");
        }
        #endregion
        #region Admin Access Privilege
        /// <summary>
        /// Repeats the privilege names given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-l3", };
        #endregion Admin Access Privilege
        #region Meta information of properties and class
        /// <summary>
        /// Code and Value are Naming properties, the two inputs to the rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// Matches year-month-day 'T' hour:minute:second text with optional three-digit
        /// milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// Status takes up to three of created, modified and deleted separated by commas, e.g.
        /// "created", and is the sole ReadWrite property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciMoMeta Meta = new AciMoMeta("IsistlvUInt64", "isistlvUInt64", "uint64-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3", }, new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta, });
        #endregion Meta information of properties and class
        #region Construtor Assigned properties

        #endregion

        #region Declarations
        string childAction;
        /// <summary>
        /// Remains 16-bit here, read with ToUInt16.
        /// </summary>
        UInt16 code;
        string modTs;
        /// <summary>
        /// The 64-bit payload; it is written unpadded in the rn, so 12 appears as "12".
        /// </summary>
        UInt64 value;
         // Instance variables for bit masks 
         private const UInt32 FLD_MASK0 = 0xfU;
        #endregion Declarations
    }
}
