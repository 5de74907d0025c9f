/*
 * Converts a writable dbgexpTechSupCollect record between XML and a C# object, and tracks which
 * settable fields changed so that a Dirty write sends only those. The setters for collectionType,
 * ident, localeType, name and value run DataAnnotations validation, then OR a per-field bit into
 * dirtyMask0; MarkDirty sets every tracked bit at once. WriteXml tests those bits per attribute
 * under WriteXmlOption.Dirty and writes all settable fields under other options. Fields without
 * setters appear only with All. LoadFromXml fills fields directly, bypassing validation and dirty
 * bits, and MakeRn names the object from ident.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
public class DbgexpTechSupCollect : ManagedObject {

    public DbgexpTechSupCollect()
	{
	}

	public DbgexpTechSupCollect( 
                                    ManagedObject pMo)
	{
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns ident straight to the field, so neither the Ident pattern check nor the
	/// FLD_MASK0_IDENT bit applies to this value.
	/// </summary>
	public DbgexpTechSupCollect( 
                                    ManagedObject pMo
                                , string ident
                                )
	{
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.ident = ident;
	}
    public static string[] AccessPrivilege = 
        new string[] 
        { 
            "admin"
        };
    /// <summary>
    /// The allowed words here match the RegularExpression attribute on the CollectionType property.
    /// </summary>
    public static readonly AciPropertyMeta CollectionTypeMeta = new AciPropertyMeta ( 
        "CollectionType", "collectionType", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
        new string[] {"cli","defaultValue","file"}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( 
        "Dn", "dn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    /// <summary>
    /// One to 64 characters from letters, digits, '-', '.', ':' and '_'. As the Naming property it
    /// fills the tsc- relative name.
    /// </summary>
    public static readonly AciPropertyMeta IdentMeta = new AciPropertyMeta ( 
        "Ident", "ident", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}",
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( 
        "LcOwn", "lcOwn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta LocaleTypeMeta = new AciPropertyMeta ( 
        "LocaleType", "localeType", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
        new string[] {"all","defaultValue","ifc","leaf"}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( 
        "ModTs", "modTs", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {"defaultValue","never"}, 
        new string[] { "0-4294967295" }) ;

    /// <summary>
    /// Same character set as Ident, but zero characters are allowed.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ( 
        "Name", "name", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}",
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( 
        "Rn", "rn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( 
        "Status", "status", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    /// <summary>
    /// Held as ushort, so the stored value is 0–65535, despite the wider range string.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ( 
        "Uid", "uid", typeof(ushort),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    /// <summary>
    /// The 512 limit is enforced on assignment through the StringLength attribute on Value.
    /// </summary>
    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta ( 
        "Value", "value", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;


    /// <summary>
    /// The template "tsc-{[Ident]}" corresponds to the "tsc-[...]" string built by MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta( 
        "DbgexpTechSupCollect",
        "dbgexpTechSupCollect", 
        "tsc-{[Ident]}", 
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.InputOutput,
        new string[] {}, 
        new string[] { "admin" }, 
        new AciPropertyMeta[] { CollectionTypeMeta, DnMeta, IdentMeta, LcOwnMeta, LocaleTypeMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, ValueMeta });


    private static Dictionary<string, int> propertyMap = null;

    // Local properties
    private string childAction;
    private string collectionType;
    private string ident;
    private string lcOwn;
    private string localeType;
    private string modTs;
    private string name;
    private System.UInt16 uid;
    private string value;


    // Local constants
    private const uint FLD_MASK0_COLLECTIONTYPE = 1 << 4;
    private const uint FLD_MASK0_IDENT = 1 << 5;
    private const uint FLD_MASK0_LOCALETYPE = 1 << 6;
    private const uint FLD_MASK0_NAME = 1 << 7;
    private const uint FLD_MASK0_VALUE = 1 << 8;
    /// <summary>
    /// Combines the five field bits with the DN, RN, STATUS and XTRAPROPERTY masks, which are not
    /// defined in this class.
    /// </summary>
    private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_COLLECTIONTYPE |FLD_MASK0_IDENT |FLD_MASK0_LOCALETYPE |FLD_MASK0_NAME |FLD_MASK0_VALUE | FLD_MASK0_XTRAPROPERTY ;


    /// <summary>
    /// Sets every tracked bit, so a following Dirty write emits every settable attribute plus the
    /// extra properties.
    /// </summary>
    public override void MarkDirty ()
    {
            dirtyMask0 = FLD_MASK0;
    }
    

            protected internal string ChildAction
           { 
                get { return this.childAction; } 
           }

            /// <summary>
            ///  type of metadiagnostic collection\n
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            [RegularExpression(@"^(cli|defaultValue|file)$")]
            public string CollectionType 
            {
                get { return this.collectionType; } 
                set 
                { 
                    // ValidateProperty throws ValidationException on a mismatch before the bit or
                    // the field changes, so a rejected value leaves both untouched.
                    // RegularExpressionAttribute treats null and empty strings as valid.
                    Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="CollectionType"});
                    this.dirtyMask0 |= FLD_MASK0_COLLECTIONTYPE;
                    this.collectionType = value;
                } 
            }

            /// <summary>
            /// Target object unique identifier\n
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
            public string Ident 
            {
                get { return this.ident; } 
                set 
                { 
                    // Because RegularExpressionAttribute lets null and "" through, either can be
                    // stored here even though the pattern asks for at least one character.
                    Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Ident"});
                    this.dirtyMask0 |= FLD_MASK0_IDENT;
                    this.ident = value;
                } 
            }

            /// <summary>
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            public string LcOwn 
            {
                get { return this.lcOwn; } 
            }

            /// <summary>
            ///  Locale type used for debug collection\n
            ///  Type: string\n
            ///  Range: 0-4294967295
            ///  Allowed values:
            ///<br/>
            ///  all ---
            ///  defaultValue ---
            ///  ifc ---
            ///  leaf
            /// </summary>
            [RegularExpression(@"^(all|defaultValue|ifc|leaf)$")]
            public string LocaleType 
            {
                get { return this.localeType; } 
                set 
                { 
                    // The match is case-sensitive: "ifc" passes, while "IFC" throws.
                    Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="LocaleType"});
                    this.dirtyMask0 |= FLD_MASK0_LOCALETYPE;
                    this.localeType = value;
                } 
            }

            /// <summary>
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            public string ModTs 
            {
                get { return this.modTs; } 
            }

            /// <summary>
            ///  Name/Identifier for the collection parameters\n
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
            public string Name 
            {
                get { return this.name; } 
                set 
                { 
                    // Empty names pass, both through the {0,64} pattern and through the
                    // attribute's handling of empty values.
                    Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Name"});
                    this.dirtyMask0 |= FLD_MASK0_NAME;
                    this.name = value;
                } 
            }

            /// <summary>
            /// No setter, so the value comes only from the uid attribute in LoadFromXml.
            /// </summary>
            public System.UInt16 Uid 
            {
                get { return this.uid; } 
            }

            /// <summary>
            ///  Collection value\n
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            [StringLength(512, MinimumLength = 0)]
            public string Value 
            {
                get { return this.value; } 
                set 
                { 
                    // A 513-character string throws here. Null passes StringLength and is stored.
                    Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Value"});
                    this.dirtyMask0 |= FLD_MASK0_VALUE;
                    this.value = value;
                } 
            }

            /// <summary>
            /// Add a child managed object under this object.
            /// </summary>
            /// <param name="mo"> The object to be added as a child to this node </param>

            public void AddChild(ManagedObject mo)
            {
                child.Add(mo);
            }

            /// <summary>
            /// Writes the object to XML
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
            WriteXml(w, "dbgexpTechSupCollect" , option);
            }
            /// <summary>
            /// writes object as XML to the XMLwriter
            /// </summary>

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option and IsDirty false, the element and its children are skipped
      // entirely.
      if ( option == WriteXmlOption.Dirty && !IsDirty())
      return;

        w.WriteStartElement(localName);
        if ( option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", this.childAction);


            // The rule used for every settable attribute: any option other than Dirty writes it,
            // and Dirty writes it only when its bit is set. For example, if FLD_MASK0_NAME (128)
            // were the only bit set, a Dirty write would include name and no other attribute.
            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_COLLECTIONTYPE) !=0) )
            {
            w.WriteAttributeString("collectionType", this.collectionType);
        }


            // The DN bit comes from the inherited mask, since no setter in this class sets it.
            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_DN) != 0) )
            {
            w.WriteAttributeString("dn", this.dn);
        }


            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_IDENT) !=0) )
            {
            w.WriteAttributeString("ident", this.ident);
        }

        // Has no dirty bit, so it is written only for a full All write.
        if ( option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", this.lcOwn);


            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_LOCALETYPE) !=0) )
            {
            w.WriteAttributeString("localeType", this.localeType);
        }

        if ( option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", this.modTs);


            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_NAME) !=0) )
            {
            w.WriteAttributeString("name", this.name);
        }


            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_RN) != 0) )
            {
            // An empty rn falls back to dn with everything up to its last '/' outside square
            // brackets removed. For example, "u/v/tsc-[w]" becomes "tsc-[w]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }


            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_STATUS) != 0) )
            {
            w.WriteAttributeString("status", this.status);
        }

        // Skipped when xtraProperty already holds "Uid", so the raw value kept there by
        // LoadFromXml is not written alongside the converted number. XmlConvert writes the ushort
        // in decimal.
        if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16)this.uid));


            if ((option !=WriteXmlOption.Dirty) ||  ((dirtyMask0 & (UInt32)FLD_MASK0_VALUE) !=0) )
            {
            w.WriteAttributeString("value", this.value);
        }
      // Extra properties are written with their first letter lowered through Utils.FirstCharLower.
      // Under Dirty they need the XTRAPROPERTY bit.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (UInt32)FLD_MASK0_XTRAPROPERTY) != 0) )
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                // Each stored value is cast to string, so a non-string entry would throw here.
                w.WriteAttributeString(Utils.FirstCharLower(key), (string)this.xtraProperty[key]);

            }
        }
        // Children come after all attributes, because XmlWriter rejects attributes once content
        // has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Reads the object from XML
    /// </summary>
    /// <remarks> Reads the xml stream using XMLReader and loads it into this DbgexpTechSupCollect </remarks>
    /// <param name="r"> The open XMLReader</param>
    /// <param name="Acihandle"> AciHandle object to create the ManagedObject</param>

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
		// Saved before the attribute loop, since IsEmptyElement reads false on attribute nodes.
		bool empty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        //Loop thru attributes and load them into C# object

        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "collectionType":
                    this.collectionType = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "ident":
                    this.ident = r.Value;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case "localeType":
                    this.localeType = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "name":
                    this.name = r.Value;
                    break;
                case "rn":
                    // The dn fallback sees dn only if the dn attribute appeared earlier in the
                    // element.
                    this.rn= ( string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value); ;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "uid":
                    // XmlConvert.ToUInt16 throws on non-numeric or out-of-range text. For example,
                    // "70000" exceeds 65535 and overflows, so the catch below keeps the raw string
                    // in xtraProperty instead.
                    this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "value":
                    this.value = r.Value;
                    break;
                default:
                    // Unknown attributes are stored under the name returned by
                    // Utils.FirstCharUpper. WriteXml writes them back lower-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
            }
            catch
            {
                // Also receives the uid parse failures from above. Storing with the indexer writes
                // the key even if it is already present.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
    // A self-closing element has no child nodes or end tag left to read.
    if ( empty)
     return;

  while(r.Read())
  {
        // The first end tag at this level belongs to this element, since each child's loop
        // consumes its own end tag.
        if (r.NodeType == XmlNodeType.EndElement)
        {
            break;
        }

        if (r.NodeType != XmlNodeType.Element)
        continue;

        // Creates the child from its element name, adds it, then lets it read its own attributes
        // and subtree from the shared reader.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);

        child.LoadFromXml( r, Acihandle);
    }



}


public override string MakeRn()
{
    // For ident "abc" this returns "tsc-[abc]". A null ident yields "tsc-[]".
    return string.Format("tsc-[{0}]",
                                                ident);

}

public string MakePDn()
{
    // Returns the literal "None" for every instance.
    return string.Format("None"
                                     );

}




}
}
