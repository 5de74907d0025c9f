/*
 * Models a read-only record that pairs a 16-bit code with a one-byte value and moves it to and
 * from XML. LoadFromXml fills the fields from an element's attributes, keeping unknown or
 * unparsable attributes in xtraProperty. It then builds a child object for each nested element
 * through ClassFactory and lets that child read its own subtree. WriteXml emits the same
 * attributes and then passes control to childWriteXml for the children. MakeRn joins code and
 * value into a relative name matching the pattern in Meta, and the static meta fields describe
 * each property's XML name, type and access kind.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class IsistlvUByte:ManagedObject
    {
        #region Constructors
        public IsistlvUByte():base()
        {

        }
        /// <summary>
        /// Attaches the new object under pMo: the parent link is set first, then the parent adds
        /// this object to its own collection; a null pMo fails no later than the AddManagedObject
        /// call.
        /// </summary>
        public IsistlvUByte(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors
        #region Markdirty
        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so the whole mask is replaced in one step
        /// whatever it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion Markdirty
        #region Properties
        /// <summary>
        /// Code, ModTs and Value also have only getters; in this class all four fields are set only
        /// by LoadFromXml.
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
        public Byte Value
        {
            get
            {
                return value;
            }
        }
        #endregion Properties
        #region Add/Del Child MO functions
        /// <summary>
        /// Adds mo straight to child without setting its parent link, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Utility functions
        /// <summary>
        /// Write Properties of IsistlvUByte
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name "isistlvUByte", the same XML name given in Meta.
            WriteXml(w, "isistlvUByte", option);
        }
        /// <summary>
        /// Write Properties of IsistlvUByte
        /// </summary>
        /// <param name="w">XmlTextWriter object</param>
        /// <param name="localName">Xml element name</param>
        /// <param name="option">All or dirty</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, children included.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            
            // Every attribute is gated on All, so under Dirty a dirty object gets a bare element
            // holding only its children.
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
                // When rn is empty but dn is set, the regex removes everything through the last
                // '/' outside square brackets, keeping the final segment: dn
                // "sys/ab/ubyte-3-val-7" gives "ubyte-3-val-7". A '/' inside "[a/b]" is skipped
                // because group d is still open there, and a dn with no such slash is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            
            if (WriteXmlOption.All == option) {
                // XmlConvert writes culture-independent decimal digits, e.g. 200 becomes "200".
                w.WriteAttributeString("value", XmlConvert.ToString(value));
            }
            
            // Children are written inside this element, before its end tag, with the same option
            // passed down.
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
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute IsEmptyElement no longer reports on the element. Reading it later would
            // send a self-closing element into the child loop, which would then read past its end.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits each attribute once; each case stores either the raw string or a parsed
            // number in the matching field.
            while(r.MoveToNextAttribute()) {
                try
                {
                        switch (r.Name) {
                            case "childAction":
                                childAction = r.Value;
                                break;

                            case "code":
                                // XmlConvert.ToUInt16 throws for text that is not a number in
                                // 0-65535, such as "70000". The catch below then keeps the raw
                                // text in xtraProperty, and code keeps its previous value.
                                code = XmlConvert.ToUInt16(r.Value);
                                break;

                            case "dn":
                                dn = r.Value;
                                break;

                            case "modTs":
                                modTs = r.Value;
                                break;

                            case "rn":
                                // The dn fallback works only if the dn attribute came before rn,
                                // since dn is read in this same loop. With rn="" and dn
                                // "sys/ubyte-1-val-2" already read, rn becomes "ubyte-1-val-2".
                                rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "status":
                                status = r.Value;
                                break;

                            case "value":
                                // A byte holds only 0-255, so "256" throws here, and the raw text
                                // goes to xtraProperty instead.
                                value = XmlConvert.ToByte(r.Value);
                                break;

                            default:
                                // Attributes with no matching field are kept by their adjusted
                                // name rather than dropped.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // Any exception from the switch, whether from a failed number parse or
                        // from the Add above, ends here; the raw text is then stored through the
                        // indexer instead.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                 }
            // A self-closing element has no content, so the method returns with the reader where
            // the attribute loop stopped.
            if(isEmpty)
            {
                return;
            }
            // Reads the element's content up to its end tag, skipping text, whitespace and
            // comments and turning each nested element into a child.
            while(r.Read()) {
                // This break relies on each child's LoadFromXml consuming up to that child's own
                // end tag, so the first EndElement met here belongs to this element.
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class; the object is added to child before it
                // loads, so it stays in the list even if its load throws.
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
            // Builds the rn from the two naming properties in the order of Meta's pattern, e.g.
            // code 5 and value 200 give "ubyte-5-val-200".
            return string.Format("ubyte-{0}-val-{1}", code.ToString(), value.ToString());
        }
        /// <summary>
        /// Form parent dn of this MO class
        /// </summary>
        /// <returns>parent dn string</returns>
        public string MakePDn()
        {
            // Returns the literal "None"; string.Format with no arguments leaves it unchanged.
            return string.Format("None");
        }
        #endregion
        #region Admin Access Privilege
        /// <summary>
        /// Holds the same two privilege names passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-l3", };
        #endregion Admin Access Privilege
        #region Meta information of properties and class
        /// <summary>
        /// Code and Value are marked Naming and fill the two placeholders of Meta's rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern describes a year-month-day, 'T', hour:minute:second form with optional
        /// three-digit milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295",});
        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, such as
        /// "created,modified", and it is the only property here marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295",});
        public static readonly AciMoMeta Meta = new AciMoMeta("IsistlvUByte", "isistlvUByte", "ubyte-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3", }, new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta, });
        #endregion Meta information of properties and class
        #region Construtor Assigned properties

        #endregion

        #region Declarations
        string childAction;
        /// <summary>
        /// A 16-bit field, parsed with ToUInt16 on load and written with XmlConvert.
        /// </summary>
        UInt16 code;
        string modTs;
        /// <summary>
        /// The one-byte payload; MakeRn prints it in decimal with no padding, so 7 appears as "7".
        /// </summary>
        Byte value;
         // Instance variables for bit masks 
         private const UInt32 FLD_MASK0 = 0xfU;
        #endregion Declarations
    }
}
