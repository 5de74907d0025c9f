/*
 * Holds one community match entry read from XML, exposes its attributes as read-only properties
 * and writes them back out. LoadFromXml fills the private fields from element attributes, moves
 * unknown or unparsable ones into xtraProperty and builds child objects recursively through
 * ClassFactory. WriteXml emits the same attributes, plus dn, rn and status from the base class,
 * then hands the children to childWriteXml. When rn is absent it is derived from dn, and MakeRn
 * builds it from order. Static metadata gives each attribute's access type, limits and named
 * values.
 */
using System.Dynamic;
using System.Collections.Generic;
using System.Xml;
using System;
using System.Text.RegularExpressions;


//<summary>
// The managed object class for rtregcomEntry
//</summary>


namespace Calranex.Aci {
    //<summary>
    // rtregcomEntry definition - Community Match Requirements Entry
    //</summary>
    public class RtregcomEntry : ManagedObject {
        #region class local methods
        /// <summary>
        /// In this class these fields are assigned only by LoadFromXml; the properties below expose
        /// them with getters alone.
        /// </summary>
        private string action;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Naming value: a new object holds 0 here until LoadFromXml parses an order attribute, and
        /// MakeRn turns this value into the rn.
        /// </summary>
        private uint order;
        private string regex;
        /// <summary>
        /// Value that MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion  /// End of local variables.

        #region AIC related methods
        /// <summary>
        /// Constructor will create empty RtregcomEntry class.
        /// </summary>
        public RtregcomEntry() {

        }


        /// <summary>
        /// Constructor will create RtregcomEntry class and sets Parent.
        /// </summary>
        /// <param name="pMo">
        /// RtregcomEntry instance will be added as child into pMo.Child .
        /// </param>
        public RtregcomEntry(ManagedObject pMo) {
            // The parent is recorded before the object joins the parent's child collection; a null
            // pMo fails with NullReferenceException, at the latest on the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Marks all properties as modified.
        /// </summary>
        public override void MarkDirty() {
            // Assigns the mask rather than OR-ing it in, so any dirty bits outside FLD_MASK0 that
            // were set earlier are cleared.
            dirtyMask0 = FLD_MASK0;

        }


        #endregion  /// End of AIC methods.

        #region properties
        #region Get Property Implementations.


        public string Action {
            get { return action; }
        }


        /// <summary>
        /// Internal use only.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }


        public string Descr {
            get { return descr; }
        }


        public string LcOwn {
            get { return lcOwn; }
        }


        public string ModTs {
            get { return modTs; }
        }


        public string Name {
            get { return name; }
        }


        /// <summary>
        ///<c>Order</c> is a naming property and it is mandatory in creating RtregcomEntry .
        /// </summary>
        public uint Order {
            get { return order; }
        }


        public string Regex {
            get { return regex; }
        }


        #endregion  /// End of property getter methods



        #endregion  /// End of Properties

        #region Methods
        /// <summary>
        /// Adds child item into ManagedObject.
        /// </summary>
        /// <param name="mo">The child object which needs to be added in RtregcomEntry .
        /// <example>
        /// <code>
        ///		rtregcomEntry rtregcomEntry1 = new rtregcomEntry(parentmo, ...);
        ///		newmo newmo1 =  new newmo(rtregcomEntry1, ...); // newmo1 is added as child to rtregcomEntry1 .
        ///		// or
        ///		rtregcomEntry1.AddChild(newmo1); // equivalent to above statement
        /// </code>
        /// </example>
        /// </param>
        public void AddChild (ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not an AciBase; unlike the
            // parent-taking constructor, this sets no parent link on mo.
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Writes RtregcomEntry elements as xml readable to the output stream.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies this class's element name; the overload below does all the writing.
            WriteXml(w, "rtregcomEntry", option);
        }

        /// <summary>
        /// Writes RtregcomEntry elements as xml readable to the output stream with given elem name.
        /// </summary>
        /// <param name="localName">XML Element name</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing at all, children included, because this
            // return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Each attribute line is gated on All, so writing with Dirty, or any other option,
            // produces a bare element that holds only its children's output.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("action", action);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            // XmlConvert formats the uint without culture, matching the XmlConvert.ToUInt32 parse
            // in LoadFromXml; for example, 7 is written as "7".
            if (option == WriteXmlOption.All) w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.All) w.WriteAttributeString("regex", regex);
            // If rn is empty but dn is set, rn is derived from dn. The pattern deletes the longest
            // prefix that ends in a slash outside any square brackets, so "uni/tn-a/ent-7" gives
            // "ent-7" and "uni/x-[a/b]" gives "x-[a/b]". Otherwise rn is written as stored. The
            // Regex type is fully qualified because this class's Regex property would hide it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written after every attribute, because an XmlWriter cannot add
            // attributes once child content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// this method called by Aci.Reader class to fill current RtregcomEntry class attributes and its children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool writeObject = r.IsEmptyElement;

            // The handle is set first and passed unchanged to every child built below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Attribute names not listed fall to the default branch and are kept in
                    // xtraProperty, keyed by the name after Utils.FirstCharUpper.
                    switch (r.Name) {
                        case "action":
                            action = r.Value;
                            break;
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
                        case "order":
                            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
                            // "4294967296". The catch then stores the raw text under "Order" in
                            // xtraProperty, and order keeps its previous value.
                            order = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "regex":
                            regex = r.Value;
                            break;
                        case "rn":
                            // Deriving rn depends on attribute order: if an empty rn arrives
                            // before the dn attribute has been read, dn may still be empty, and rn
                            // then stays the empty string.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from a case lands here, such as a failed order parse or a
                    // failing Add in the default branch. The indexer stores the raw value,
                    // overwriting whatever that key already held.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (writeObject == true) return;

            // Walks this element's content: text and other non-element nodes are skipped, and the
            // first EndElement met at this level ends the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The cast throws if ClassFactory returns something other than an AciBase. The
                // loop relies on the child's LoadFromXml consuming the child's subtree, so that
                // the next node read here is a sibling or this element's end tag.
                AciBase aciObject = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);

            }
        }
        #endregion
        /// <summary>
        /// The method returns Rn of this object based on the naming properties &amp; prefix
        /// </summary>
        public override string MakeRn() {
            // Builds the rn in the ent-{order} form that Meta also gives; for example, order 12
            // gives "ent-12".
            return string.Format ("ent-{0}",order.ToString());
        }
        #region Get Parent DN Implementation.

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state; string.Format with no
            // arguments returns its format string unchanged.
            return string.Format ("None");
        }
        #endregion  /// End of Get Parent DN methods.

    #region data
        /// <summary>
        /// List of tenants who can perform this operation. If empty, list not defined. 
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin" ,            "fabric-connectivity-l3" ,            "tenant-connectivity-l3" ,            "tenant-ext-connectivity-l3" ,
        };

        /// <summary>
        /// Action is read-only, with the named values defaultValue, deny and permit.
        /// </summary>
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {"defaultValue" , "deny" , "permit" , }  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// Descr's pattern admits up to 128 characters from the listed set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  new string[] {}  , new string[] {"0-4294967295" } ) ;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,  new string[] {}  , new string[] {"0-4294967295" } ) ;

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {"defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" , }  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// Besides the timestamp pattern, ModTs also accepts the named values defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue" , "never" , }  , new string[] {"0-4294967295" } ) ;

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint) 0, (uint) 64, null,  new string[] {}  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// Order is the only property with Naming access. Its range starts at 1, so the 0 that a
        /// new object holds lies outside it.
        /// </summary>
        public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,  new string[] {}  , new string[] {"1-4294967295" } ) ;

        public static readonly AciPropertyMeta RegexMeta = new AciPropertyMeta("Regex", "regex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null,  new string[] {}  , new string[] {"0-4294967295" } ) ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,  new string[] {}  , new string[] {"0-4294967295" } ) ;

        /// <summary>
        /// The Status pattern accepts up to three comma-joined words drawn from created, modified
        /// and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}  , new string[] {"0-4294967295" } ) ;

    #endregion  /// End of data
        #region Meta Information Property.

        /// <summary>
        /// This class contains static version information &amp; mo properties of class hierarchy.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtregcomEntry" , "rtregcomEntry" , "ent-{order}" ,_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                    new string[] {
                                        "RtregcomItem" ,                                    },
                                    new string[] {
                                       "admin" ,"fabric-connectivity-l3" ,"tenant-connectivity-l3" ,"tenant-ext-connectivity-l3" , 
                                    },
                                    new AciPropertyMeta[] {
                                        ActionMeta,
                                        DescrMeta,
                                        DnMeta,
                                        LcOwnMeta,
                                        ModTsMeta,
                                        NameMeta,
                                        OrderMeta,
                                        RegexMeta,
                                        RnMeta,
                                        StatusMeta,
                                    }

                                );
        #endregion

    }
}
