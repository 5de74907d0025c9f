using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;

namespace Calranex.Aci
{
    //A Policy-Controller-Service Device's Context reference from a EPg.
    //EPG might be in different Domains across different Tenants.
    public class PolRsVnsldevctx : ManagedObject
    {
	// Write the Xml of this class with the class name as the tag
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the named overload with the tag that matches the XML tag recorded in
            // Meta, so both overloads always emit the same attribute set.
            WriteXml(w, "polRsVnsldevctx", option);
        }

	// Write the Xml of this class with the given tag name
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// With the Dirty option nothing is written unless the MO is dirty
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // The element is opened before any attribute is written. Under an option other than
            // All, every attribute below is skipped, so the element carries only its tag and
            // whatever the children write.
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option. A null field still goes through
            // WriteAttributeString, so an unset property is still emitted, not left out, and
            // readers of this output should expect every attribute name to be present.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // The dn is written as held and is also the source for the rn fallback further down,
            // so a change to how dn is stored affects both attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // The attribute order here follows the alphabetical order of the property metadata
            // list. Keep a new attribute in that order so output stays comparable with the Meta
            // list.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            // status is the only attribute here, besides tDn, that the metadata marks ReadWrite.
            // Its metadata pattern allows up to three comma-separated words from created, modified
            // and deleted, such as "created,modified".
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            // tDn names the target of this relation. Its metadata limits it to a length range of 0
            // to 0x100, which is 256.
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);


            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before element content. They get the same option, so a Dirty pass recurses into the
            // children too.
            childWriteXml(w, option);
            // Closes the element opened above. It pairs with the early return only in that the
            // return comes before the element is ever opened.
            w.WriteEndElement();
        }


        //This is another function capable of loading from Attribute or Element node.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element node. After
            // MoveToNextAttribute the reader sits on an attribute and the flag no longer describes
            // the element. True means a self-closing tag, so there is no child content to read.
            bool hasChild = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed down
            // to every child loaded below.
            SetHandle(Acihandle);
            // Attributes
            while (r.MoveToNextAttribute())
            {
              //Parse and save the attributes
                try
                {
                    // Attribute names are matched exactly and case-sensitively. Any name not
                    // listed goes to xtraProperty under its name with the first character raised
                    // to upper case.
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        // The rn case below reads this dn field, so its fallback only works when
                        // the dn attribute comes before rn in the element.
                        case "dn": this.dn = r.Value; break;
                        case "forceResolve": this.forceResolve = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "rType": this.rType = r.Value; break;
                        // Same derivation as on write. An empty rn attribute with a dn already
                        // read becomes the last path segment of the dn. For example,
                        // "uni/x/rsvnsldevctx" gives "rsvnsldevctx".
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state": this.state = r.Value; break;
                        case "stateQual": this.stateQual = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        case "tType": this.tType = r.Value; break;
                        // Unknown attributes are kept rather than dropped, so properties not
                        // modelled here survive loading.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // If assigning an attribute throws, the raw value is stored in xtraProperty
                    // instead, so the loop goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For a self-closing element there is nothing more to read, so the method returns with
            // the reader still on the last attribute.
            if (hasChild) return;	//There are not more childs
            // Elements
            while (r.Read())
            {
                // The first end tag met at this level is taken as the close of this element. Each
                // child's LoadFromXml is expected to consume its own end tag, or this loop would
                // stop early.
                if (r.NodeType == XmlNodeType.EndElement) break;	//the close tag </polRsVnsldevctx>
                // Text, whitespace and comments between children are skipped. Only element nodes
                // become child objects.
                if (r.NodeType != XmlNodeType.Element) continue;
                //Detect the Child element and use CreateObject to instantiate the object
                //and call loadFromXml so it can load itself and its childs.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is present even if its own
                // loading throws.
                child.Add(ch);
                // The child continues reading from the same reader, which advances past the
                // child's content, and it shares this object's handle.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        // Parent DN format of this MO
        public string MakePDn()
        {
            // Returns the fixed string "relnholder" with no formatting arguments, so every
            // instance gives the same parent DN format.
            return string.Format("relnholder");
        }


        // Constructor
        public PolRsVnsldevctx()
        {
        }

        // Constructor where Parent is ManagedObject
        public PolRsVnsldevctx(ManagedObject pMo)
        {
            // Set the Parent Managed object for this MO.
            SetParentManagedObject(pMo);
            // Add this MO to the Child list of parent
            pMo.AddManagedObject(this);
        }

        // Add a child MO.
        public void AddChild(ManagedObject mo)
        {
            // Appends with no duplicate check and without setting the child's parent, unlike the
            // constructor that takes a parent.
            child.Add(mo);
        }

        // Private fields backing the properties

        string childAction;	//attribute
        /// <summary>
        /// All these fields are set only by LoadFromXml. The class exposes getters and no setters.
        /// </summary>
        string forceResolve;	//attribute
        string lcOwn;	//attribute
        string modTs;	//attribute
        string rType;	//attribute
        string state;	//attribute
        string stateQual;	//attribute
        string tCl;	//attribute
        string tDn;	//attribute
        string tType;	//attribute


        // Public properties with their getter

		// childAction property with its getter
        protected internal string ChildAction { get {return this.childAction;} }


        // forceResolve property with its getter
        public string ForceResolve { get { return this.forceResolve; } }


        // lcOwn property with its getter
        public string LcOwn { get { return this.lcOwn; } }


        // modTs property with its getter
        public string ModTs { get { return this.modTs; } }


        // rType property with its getter
        public string RType { get { return this.rType; } }


        // state property with its getter
        public string State { get { return this.state; } }


        // stateQual property with its getter
        public string StateQual { get { return this.stateQual; } }


        // tCl property with its getter
        public string TCl { get { return this.tCl; } }


        // tDn property with its getter
        public string TDn { get { return this.tDn; } }


        // tType property with its getter
        public string TType { get { return this.tType; } }


        // static array storing the Access Privilege of the Class.
        public static string[] AccessPrivilege = { "admin" };

        // Mark the Properties of the Class Dirty.
        public override void MarkDirty()
        {
            // Sets every bit covered by FLD_MASK0, which is 0xf, that is four bits, so the whole
            // object counts as dirty for a Dirty write.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Field mask for dirtyMask0. 0xf is the lowest four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf;


        // The Structure of a Managed Object is
        // Two parts.
        // 1. Meta Data
        // 2. The Object itself


        /*class static area*/
        static Dictionary<string, int> propertyIndexMap;	//stores the property name and index map
        /*End class*/



        // Meta data
        // Has meta data of
        // 1. Access Privilege
        // 2. Property metadata
        // 3. The Managed object itself.





        // Property meta data objects


		// Dn property meta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                // Name of the Property
            "Dn",
                // XML tag/attribute of this property
            "dn",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                0x0, 0x100,
                //regex
				null,
				new string[]{ },
				new string[] {"0-4294967295"}

                );


		// ForceResolve property meta
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                // Name of the Property
            "ForceResolve",
                // XML tag/attribute of this property
            "forceResolve",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				null,
				new string[]{ "defaultValue","false","no","true","yes" },
				new string[] {"0-4294967295"}

                );


		// LcOwn property meta
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                // Name of the Property
            "LcOwn",
                // XML tag/attribute of this property
            "lcOwn",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				null,
				new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf" },
				new string[] {"0-4294967295"}

                );


		// ModTs property meta
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                // Name of the Property
            "ModTs",
                // XML tag/attribute of this property
            "modTs",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[]{ "defaultValue","never" },
				new string[] {"0-4294967295"}

                );


		// RType property meta
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                // Name of the Property
            "RType",
                // XML tag/attribute of this property
            "rType",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				null,
				new string[]{ "defaultValue","local","mo","service" },
				new string[] {"0-4294967295"}

                );


		// Rn property meta
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                // Name of the Property
            "Rn",
                // XML tag/attribute of this property
            "rn",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                0x0, 0x100,
                //regex
				null,
				new string[]{ },
				new string[] {"0-4294967295"}

                );


		// State property meta
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                // Name of the Property
            "State",
                // XML tag/attribute of this property
            "state",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				null,
				new string[]{ "defaultValue","formed","invalid-target","missing-target","unformed" },
				new string[] {"0-4294967295"}

                );


		// StateQual property meta
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                // Name of the Property
            "StateQual",
                // XML tag/attribute of this property
            "stateQual",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				null,
				new string[]{ "default-target","defaultValue","mismatch-target","none" },
				new string[] {"0-4294967295"}

                );


		// Status property meta
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                // Name of the Property
            "Status",
                // XML tag/attribute of this property
            "status",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadWrite
                AciPropertyMeta.AccessType.ReadWrite,
                //basic min max
                null, null,
                //regex
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[]{ },
				new string[] {"0-4294967295"}

                );


		// TCl property meta
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                // Name of the Property
            "TCl",
                // XML tag/attribute of this property
            "tCl",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				null,
				new string[]{ "defaultValue","unspecified","vnsLDevCtx" },
				new string[] {"0-4294967295"}

                );


		// TDn property meta
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                // Name of the Property
            "TDn",
                // XML tag/attribute of this property
            "tDn",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadWrite
                AciPropertyMeta.AccessType.ReadWrite,
                //basic min max
                0x0, 0x100,
                //regex
				null,
				new string[]{ },
				new string[] {"0-4294967295"}

                );


		// TType property meta
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                // Name of the Property
            "TType",
                // XML tag/attribute of this property
            "tType",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                null, null,
                //regex
				null,
				new string[]{ "all","defaultValue","mo","name" },
				new string[] {"0-4294967295"}

                );


        // The Object

        //Managed object class of PolRsVnsldevctx
        public static readonly AciMoMeta Meta = new AciMoMeta
        (
        // name of the class (Used for reverse Engineering the MO (to get its Meta if we have the class name))
            "PolRsVnsldevctx",
        // XML tag of this MO
            "polRsVnsldevctx",
        // RN of PolRsVnsldevctx
            "rsvnsldevctx" ,
        // Version in which this class is introdued
            Calranex.Aci._VersionMeta.Version102j,
        // Access attribute of the MO (ReadWrite, ReadOnly Etc.)
            Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
        // Supported query mutators
	        new string []
	        {

            },
        // Access Privilege of this MO
            new string[]{"admin"}, 

        // Properties of this MO
	        new AciPropertyMeta []
	        {
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TTypeMeta,
          
	        }
        );
    }
}
