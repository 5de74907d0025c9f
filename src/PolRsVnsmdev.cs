using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;

namespace Calranex.Aci
{
    //A Policy-Controller-Service Manager reference from a EPg.
    //EPG might be in different Domains across different Tenants.
    public class PolRsVnsmdev : ManagedObject
    {
	// Write the Xml of this class with the class name as the tag
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the "polRsVnsmdev" tag, which matches the XML tag in Meta.
            WriteXml(w, "polRsVnsmdev", option);
        }

	// Write the Xml of this class with the given tag name
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// With the Dirty option nothing is written unless the MO is dirty
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Opened before any attribute. Under a non-All option, only children can add content.
            w.WriteStartElement(localName);
            // Each attribute is written only under All. A null field is still passed to
            // WriteAttributeString, so an unset value is still emitted, not left out.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // monPolDn is an extra attribute of this class compared with the device context
            // relation. Its metadata bounds its length range to 0 through 0x100, which is 256.
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // An empty rn with a set dn is replaced by the dn's last segment after the final
            // slash. For example, "uni/tn-a/ap-b/epg-c/rsvnsmdev" gives "rsvnsmdev". A dn without
            // a slash is used whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            // status has a metadata pattern of up to three comma-separated words from created,
            // modified and deleted.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            // tContextDn, tRn and the three tnVnsMDev attributes exist only on this class. Keep
            // the write, the load switch and the Meta list in step when one is added.
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // The three tnVnsMDev attributes have length ranges up to 0x200, which is 512, twice
            // the 0x100 range of the DN-like attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("tnVnsMDevModel", tnVnsMDevModel);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tnVnsMDevVendor", tnVnsMDevVendor);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tnVnsMDevVersion", tnVnsMDevVersion);


            // Children follow all attributes, because XmlWriter rejects attributes after element
            // content. The option is passed down unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        //This is another function capable of loading from Attribute or Element node.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto the attributes. True means a self-closing tag with
            // nothing further to consume.
            bool hasChild = r.IsEmptyElement;
            // The handle is set first, so children created below receive the same handle.
            SetHandle(Acihandle);
            // Attributes
            while (r.MoveToNextAttribute())
            {
              //Parse and save the attributes
                try
                {
                    // Matching is exact and case-sensitive. Names not listed are stored in
                    // xtraProperty with their first character in upper case.
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        // The rn case depends on this field, so it derives a value only when dn
                        // precedes rn in the element.
                        case "dn": this.dn = r.Value; break;
                        case "forceResolve": this.forceResolve = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "rType": this.rType = r.Value; break;
                        // An empty rn with a dn already read becomes the dn's last path segment.
                        // For example, "uni/x/rsvnsmdev" gives "rsvnsmdev".
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state": this.state = r.Value; break;
                        case "stateQual": this.stateQual = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tContextDn": this.tContextDn = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        case "tRn": this.tRn = r.Value; break;
                        case "tType": this.tType = r.Value; break;
                        case "tnVnsMDevModel": this.tnVnsMDevModel = r.Value; break;
                        case "tnVnsMDevVendor": this.tnVnsMDevVendor = r.Value; break;
                        case "tnVnsMDevVersion": this.tnVnsMDevVersion = r.Value; break;
                        // Unmodelled attributes are kept in xtraProperty rather than dropped.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // If assigning an attribute throws, its raw value goes to xtraProperty and the
                    // loop continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the method returns with the reader left
            // on its last attribute.
            if (hasChild) return;	//There are not more childs
            // Elements
            while (r.Read())
            {
                // The first end tag at this level ends the loop. Each child must consume its own
                // end tag for this to be the close of this element.
                if (r.NodeType == XmlNodeType.EndElement) break;	//the close tag </polRsVnsmdev>
                // Non-element nodes such as whitespace and comments are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                //Detect the Child element and use CreateObject to instantiate the object
                //and call loadFromXml so it can load itself and its childs.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so a partial child stays in the list if its
                // loading throws.
                child.Add(ch);
                // The child reads on from the same reader, which advances past the child's
                // content, and it uses this object's handle.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        // Parent DN format of this MO
        public string MakePDn()
        {
            // Always the fixed string "relnholder". string.Format gets no arguments here.
            return string.Format("relnholder");
        }


        // Constructor
        public PolRsVnsmdev()
        {
        }

        // Constructor where Parent is ManagedObject
        public PolRsVnsmdev(ManagedObject pMo)
        {
            // Set the Parent Managed object for this MO.
            SetParentManagedObject(pMo);
            // Add this MO to the Child list of parent
            pMo.AddManagedObject(this);
        }

        // Add a child MO.
        public void AddChild(ManagedObject mo)
        {
            // Appends without a duplicate check and without setting the child's parent.
            child.Add(mo);
        }

        // Private fields backing the properties

        string childAction;	//attribute
        string forceResolve;	//attribute
        string lcOwn;	//attribute
        string modTs;	//attribute
        /// <summary>
        /// These fields are filled only by LoadFromXml. The class exposes getters and no setters.
        /// </summary>
        string monPolDn;	//attribute
        string rType;	//attribute
        string state;	//attribute
        string stateQual;	//attribute
        string tCl;	//attribute
        string tContextDn;	//attribute
        string tDn;	//attribute
        string tRn;	//attribute
        string tType;	//attribute
        string tnVnsMDevModel;	//attribute
        string tnVnsMDevVendor;	//attribute
        string tnVnsMDevVersion;	//attribute


        // Public properties with their getter

		// childAction property with its getter
        protected internal string ChildAction { get {return this.childAction;} }


        // forceResolve property with its getter
        public string ForceResolve { get { return this.forceResolve; } }


        // lcOwn property with its getter
        public string LcOwn { get { return this.lcOwn; } }


        // modTs property with its getter
        public string ModTs { get { return this.modTs; } }


        // monPolDn property with its getter
        public string MonPolDn { get { return this.monPolDn; } }


        // rType property with its getter
        public string RType { get { return this.rType; } }


        // state property with its getter
        public string State { get { return this.state; } }


        // stateQual property with its getter
        public string StateQual { get { return this.stateQual; } }


        // tCl property with its getter
        public string TCl { get { return this.tCl; } }


        // tContextDn property with its getter
        public string TContextDn { get { return this.tContextDn; } }


        // tDn property with its getter
        public string TDn { get { return this.tDn; } }


        // tRn property with its getter
        public string TRn { get { return this.tRn; } }


        // tType property with its getter
        public string TType { get { return this.tType; } }


        // tnVnsMDevModel property with its getter
        public string TnVnsMDevModel { get { return this.tnVnsMDevModel; } }


        // tnVnsMDevVendor property with its getter
        public string TnVnsMDevVendor { get { return this.tnVnsMDevVendor; } }


        // tnVnsMDevVersion property with its getter
        public string TnVnsMDevVersion { get { return this.tnVnsMDevVersion; } }

        // static array storing the Access Privilege of the Class.
        public static string[] AccessPrivilege = { "admin" };

        // Mark the Properties of the Class Dirty.
        public override void MarkDirty()
        {
            // Sets all four bits of FLD_MASK0, so the object counts as dirty for a Dirty write.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Field mask for dirtyMask0, which is the lowest four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf;


		// Children of this MO
		// FaultCounts
		// FaultInst
		// HealthInst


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


		// MonPolDn property meta
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                // Name of the Property
            "MonPolDn",
                // XML tag/attribute of this property
            "monPolDn",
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
				new string[]{ "defaultValue","unspecified","vnsMDev" },
				new string[] {"0-4294967295"}

                );


		// TContextDn property meta
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta(
                // Name of the Property
            "TContextDn",
                // XML tag/attribute of this property
            "tContextDn",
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
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                0x0, 0x100,
                //regex
				null,
				new string[]{ },
				new string[] {"0-4294967295"}

                );


		// TRn property meta
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta(
                // Name of the Property
            "TRn",
                // XML tag/attribute of this property
            "tRn",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadOnly
                AciPropertyMeta.AccessType.ReadOnly,
                //basic min max
                0x0, 0x200,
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


		// TnVnsMDevModel property meta
        public static readonly AciPropertyMeta TnVnsMDevModelMeta = new AciPropertyMeta(
                // Name of the Property
            "TnVnsMDevModel",
                // XML tag/attribute of this property
            "tnVnsMDevModel",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadWrite
                AciPropertyMeta.AccessType.ReadWrite,
                //basic min max
                0x0, 0x200,
                //regex
				null,
				new string[]{ },
				new string[] {"0-4294967295"}

                );


		// TnVnsMDevVendor property meta
        public static readonly AciPropertyMeta TnVnsMDevVendorMeta = new AciPropertyMeta(
                // Name of the Property
            "TnVnsMDevVendor",
                // XML tag/attribute of this property
            "tnVnsMDevVendor",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadWrite
                AciPropertyMeta.AccessType.ReadWrite,
                //basic min max
                0x0, 0x200,
                //regex
				null,
				new string[]{ },
				new string[] {"0-4294967295"}

                );


		// TnVnsMDevVersion property meta
        public static readonly AciPropertyMeta TnVnsMDevVersionMeta = new AciPropertyMeta(
                // Name of the Property
            "TnVnsMDevVersion",
                // XML tag/attribute of this property
            "tnVnsMDevVersion",
                // Data type of this property
            typeof(string),
                // Version in which this property was introduced
                _VersionMeta.Version102j,
                // Access Type => ReadWrite
                AciPropertyMeta.AccessType.ReadWrite,
                //basic min max
                0x0, 0x200,
                //regex
				null,
				new string[]{ },
				new string[] {"0-4294967295"}

                );


        // The Object

        //Managed object class of PolRsVnsmdev
        public static readonly AciMoMeta Meta = new AciMoMeta
        (
        // name of the class (Used for reverse Engineering the MO (to get its Meta if we have the class name))
            "PolRsVnsmdev",
        // XML tag of this MO
            "polRsVnsmdev",
        // RN of PolRsVnsmdev
            "rsvnsmdev" ,
        // Version in which this class is introdued
            Calranex.Aci._VersionMeta.Version102j,
        // Access attribute of the MO (ReadWrite, ReadOnly Etc.)
            Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
        // Supported query mutators
	        new string []
	        {
      "FaultCounts",
      "FaultInst",
      "HealthInst",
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
                MonPolDnMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TContextDnMeta,
                TDnMeta,
                TRnMeta,
                TTypeMeta,
                TnVnsMDevModelMeta,
                TnVnsMDevVendorMeta,
                TnVnsMDevVersionMeta,
          
	        }
        );
    }
}
