/*
 * Models query filters as a tree of objects that can be read from XML, written back to XML, and
 * rendered as a compact prefix text such as and(...) or eq(...). The composite filters (and, or,
 * not, and the top-level filterFilter wrapper) keep other filters in the inherited child list. The
 * leaf filters (anybit, allbits, bw, eq, ge, gt) carry a class, a property and one or more values
 * as attributes. LoadFromXml reads the attributes of the current element, then walks its content
 * and asks ClassFactory to build a child for each recognised element name, passing the same reader
 * down so each child consumes its own subtree. WriteXml and WriteString work the other way,
 * emitting this node and delegating children to childWriteXml and childWriteString.
 */
using System;
using System.IO;
using System.Xml;

namespace Calranex.Aci
{ 
	/// <summary>
	/// Three state words held as const strings; const values are copied into calling code at
	/// compile time, so changing one means rebuilding whatever uses it.
	/// </summary>
	public class Status 
	{ 	
        public const string MODIFIED="modified";
        public const string CREATED="created";
        public const string DELETED="deleted"; 
	}

	/// <summary>
	/// Three spellings of the subtree option, held as const strings in the same way as Status.
	/// </summary>
	public class RspSubtree 
	{ 	
        public const string NO="no";
        public const string FULL="full";
        public const string CHILDREN="children"; 
	}

         /// <summary>
         /// Composite filter with no attributes of its own; everything it carries sits in the
         /// inherited child list, written under the element andFilter and as the text and(...).
         /// </summary>
         public class AndFilter: AbstractFilter
         { 
                 /// <summary>
                 /// Appends to the same list that LoadFromXml fills, with no check for null or
                 /// duplicates.
                 /// </summary>
                 public void AddChild(AbstractFilter mo)
                {
                    this.child.Add(mo);
                    }
                 /// <summary>
                 /// The default element name andFilter is also the name the composite readers in
                 /// this file accept for this type, which keeps XML written here readable by them.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "andFilter",option);}
                 /// <summary>
                 /// Takes the tag as a parameter so the same content can be written under another
                 /// name; option is passed unchanged to childWriteXml and is not read here.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Expects the reader on this filter's start element. It returns with the reader
                 /// on the matching end tag, or on the start element or its last attribute when the
                 /// element is self-closing, so the caller's next Read steps past it.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     // Captured before touching attributes, because IsEmptyElement only reports
                     // true while the reader sits on the element node itself, not on one of its
                     // attributes.
                     bool isEmpty=r.IsEmptyElement;
                    // The handle is set before any child is built, and the same handle is passed
                    // to every child created below.
                    SetHandle(Acihandle);
                    // This type recognises no attributes, so the loop only walks past them;
                    // unknown attributes are ignored, not rejected.
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        default:
                               break;
                            }
                        }
                         // A self-closing element has no content and no end tag, so returning here
                         // keeps the loop below from consuming nodes that belong to the parent.
                         if(isEmpty)
                        { 
                             return;
                        }
                     // Set after Skip, which already leaves the reader on the next node, so the
                     // loop must inspect that node before calling Read again or it would lose it.
                     bool skipped = false;;
                    // From an attribute node, Read moves to the element's first content node;
                    // text, whitespace and comments match neither case below and are read past.
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        // Children read up to and including their own end tags, so the first end
                        // tag met at this level is this filter's own closing tag.
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                               // Any of these fourteen element names becomes a child; every other
                               // element is skipped with its whole subtree.
                               case "abstractFilter":
                                   case "allbitsFilter":
                                   case "andFilter":
                                   case "anybitFilter":
                                   case "bwFilter":
                                   case "eqFilter":
                                   case "geFilter":
                                   case "gtFilter":
                                   case "leFilter":
                                   case "ltFilter":
                                   case "neFilter":
                                   case "notFilter":
                                   case "orFilter":
                                   case "wcardFilter":
                              
                       // ClassFactory builds the object from the element name. It is added to the
                       // list before it loads, so it stays in the list even if loading fails
                       // partway. Example: <andFilter><eqFilter class="x" property="y"
                       // value="5"/><orFilter>...</orFilter></andFilter> yields two children, eq
                       // and then or.
                       AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                        this.child.Add(obj);
                        obj.LoadFromXml(r,Acihandle);
                        // Continues without setting skipped, so the next pass calls Read to step
                        // off the node where the child's LoadFromXml returned.
                        continue;
                       default:
                        // Skip moves past the unknown element and everything nested in it, landing
                        // on the following sibling or the parent's end tag.
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is and.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "and");
                }
                /// <summary>
                /// Writes the name and an opening parenthesis, then the children's text with false
                /// as the flag, then the closing parenthesis; with no children the output is just
                /// and().
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");
                    this.childWriteString(w,false);
                    w.Write(")");
                }
                }

          /// <summary>
          /// Leaf filter holding a class, a property and a list of values. The values are kept as a
          /// string array in memory and carried in XML as one comma-joined attribute.
          /// </summary>
          public class AnybitFilter: AbstractFilter
         { 
                /// <summary>
                /// The @ lets the C# keyword serve as a field name; in XML and in the text form
                /// this value appears as class.
                /// </summary>
                private string @class;
                private string property;
                /// <summary>
                /// Held already split into entries; the comma-joined form exists only in XML and
                /// text output.
                /// </summary>
                private string[] value;

                public string Class
                {get{return this.@class;}set{
                    // ValidateProperty checks the new value against any data-annotation attributes
                    // declared for the member named in MemberName and throws ValidationException
                    // if one fails, before the field changes. LoadFromXml assigns the field
                    // directly and does not run this check.
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Class" });
                    this.@class=value;}}

                public string Property
                {get{return this.property;}set{
                    // The same validation as Class, run against the Property member before the
                    // field is replaced.
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Property" });
                    this.property=value;}}

                /// <summary>
                /// Unlike Class and Property, this setter runs no validation and stores the
                /// caller's array itself, so later changes to that array show up in this filter.
                /// </summary>
                public string[] Value
                {get{return this.value;}set{
                    this.value=value;}}
                public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "anybitFilter",option);}
                 /// <summary>
                 /// Writes class, property and value in that order, then the children inside the
                 /// element.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 w.WriteAttributeString("class", this.@class);
                 w.WriteAttributeString("property", this.property);
                 // Entries are joined with commas, so for a round trip an entry must not itself
                 // contain a comma: {"1","2,3"} is written as 1,2,3 and reads back as three
                 // values. Value has to be set first, since String.Join throws
                 // ArgumentNullException on a null array.
                 w.WriteAttributeString("value", String.Join(",",this.value));
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// The same reading loop as the composites, but it knows three attributes and
                 /// builds no children.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        case "class":
                            this.@class = r.Value;
                            break;
                         case "property":
                            this.property = r.Value;
                            break;
                         case "value":
                            // Split keeps empty entries: "1,,4" gives three values with an empty
                            // middle one, and an empty attribute gives one empty string, not an
                            // empty array.
                            this.value = r.Value.Split(',');
                            break;
                        default:
                               break;
                            }
                        }
                         if(isEmpty)
                        { 
                             return;
                        }
                     bool skipped = false;;
                    // Because this filter accepts no child elements, every nested element is
                    // skipped with its subtree, and the loop ends at this filter's own end tag.
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                          default:
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is anybit.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "anybit");
                }
                /// <summary>
                /// Builds name(class.property,"values" followed by the children's text and a
                /// closing parenthesis. For Class x, Property y and Value {"1","4"}, the output
                /// starts anybit(x.y,"1,4". Quote characters inside the values are written as they
                /// are.
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");w.Write(this.@class);
w.Write(".");w.Write(this.property);
w.Write(",");
                    w.Write("\"" + (String.Join(",",this.value)) + "\"");
                    // Leaf filters pass true here, while the composites pass false.
                    this.childWriteString(w,true);
                    w.Write(")");
                }
                }

        /// <summary>
        /// Top-level wrapper for a set of filters. It derives from AciBase, not AbstractFilter, so
        /// it cannot be passed to AddChild, and filterFilter is not among the names its own reader
        /// accepts, so a nested filterFilter element is skipped.
        /// </summary>
        public class FilterFilter:AciBase
         { 
                 /// <summary>
                 /// Accepts only AbstractFilter instances and appends them without checks, the same
                 /// way the composites do.
                 /// </summary>
                 public void AddChild(AbstractFilter mo)
                {
                    this.child.Add(mo);
                    }
                 /// <summary>
                 /// Element name filterFilter is the default tag; the overload below writes no
                 /// attributes.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "filterFilter",option);}
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Reads exactly like the and/or/not readers: no attributes are recognised, a
                 /// self-closing element returns at once, and child filters share the reader and
                 /// the handle.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     // Read before the attribute loop moves the reader off the element node.
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        default:
                               break;
                            }
                        }
                         // Nothing to read inside a self-closing element.
                         if(isEmpty)
                        { 
                             return;
                        }
                     // Marks that Skip has already advanced the reader.
                     bool skipped = false;;
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        // The first end tag at this level closes this wrapper.
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                               // The same fourteen names the composite filters accept.
                               case "abstractFilter":
                                   case "allbitsFilter":
                                   case "andFilter":
                                   case "anybitFilter":
                                   case "bwFilter":
                                   case "eqFilter":
                                   case "geFilter":
                                   case "gtFilter":
                                   case "leFilter":
                                   case "ltFilter":
                                   case "neFilter":
                                   case "notFilter":
                                   case "orFilter":
                                   case "wcardFilter":
                              
                       // The child goes into the list first and then reads its own subtree from
                       // the shared reader.
                       AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                        this.child.Add(obj);
                        obj.LoadFromXml(r,Acihandle);
                        // Read on the next pass steps past where the child left the reader.
                        continue;
                       default:
                        // Unknown elements are dropped together with their contents.
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The name filter is passed on, but the overload below ignores it.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "filter");
                }
                /// <summary>
                /// Writes only the children's text, with no name and no parentheses, so a wrapper
                /// holding a single eq filter renders exactly as that eq filter's text would.
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    this.childWriteString(w,false);
                }
                }

         /// <summary>
         /// Composite filter written as notFilter and rendered as not(...); nothing here limits it
         /// to one child, so both AddChild and LoadFromXml accept any number.
         /// </summary>
         public class NotFilter: AbstractFilter
         { 
                 /// <summary>
                 /// Appends without checks, so callers decide how many children a not carries.
                 /// </summary>
                 public void AddChild(AbstractFilter mo)
                {
                    this.child.Add(mo);
                    }
                 /// <summary>
                 /// Default tag notFilter, which the composite readers map back to this type.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "notFilter",option);}
                 /// <summary>
                 /// No attributes; only the start tag, the children and the end tag.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Reads exactly like AndFilter, including recursion into nested not, and or
                 /// elements.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     // Taken before the attribute walk, for the same reason as in AndFilter.
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        default:
                               break;
                            }
                        }
                         // A self-closing notFilter yields an object with no children loaded.
                         if(isEmpty)
                        { 
                             return;
                        }
                     // Avoids a second Read after Skip has already moved on.
                     bool skipped = false;;
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        // Reached only for this filter's own end tag, since children consume
                        // theirs.
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                               // Fourteen accepted child names, matching the other composites.
                               case "abstractFilter":
                                   case "allbitsFilter":
                                   case "andFilter":
                                   case "anybitFilter":
                                   case "bwFilter":
                                   case "eqFilter":
                                   case "geFilter":
                                   case "gtFilter":
                                   case "leFilter":
                                   case "ltFilter":
                                   case "neFilter":
                                   case "notFilter":
                                   case "orFilter":
                                   case "wcardFilter":
                              
                       // Created by name, added, then loaded from the shared reader.
                       AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                        this.child.Add(obj);
                        obj.LoadFromXml(r,Acihandle);
                        // Skipped stays false here, so the loop reads past the child's last node.
                        continue;
                       default:
                        // Anything unrecognised is skipped with its subtree.
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is not.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "not");
                }
                /// <summary>
                /// not( then the children's text with flag false, then ); with no children this
                /// gives not().
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");
                    this.childWriteString(w,false);
                    w.Write(")");
                }
                }

        /// <summary>
        /// Composite filter written as orFilter and rendered as or(...); it has the same structure
        /// and reading rules as AndFilter and differs only in its names.
        /// </summary>
        public class OrFilter: AbstractFilter
         { 
                 /// <summary>
                 /// Appends to the child list that WriteXml and WriteString walk.
                 /// </summary>
                 public void AddChild(AbstractFilter mo)
                {
                    this.child.Add(mo);
                    }
                 /// <summary>
                 /// Default tag orFilter.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "orFilter",option);}
                 /// <summary>
                 /// Start tag, children through childWriteXml with the same option, end tag.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Same pull loop as the other composites: attributes ignored, recognised child
                 /// elements built and loaded, others skipped.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     // Must be read while the reader is still on the element node.
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        default:
                               break;
                            }
                        }
                         // Self-closing: no content, and no end tag to consume.
                         if(isEmpty)
                        { 
                             return;
                        }
                     // True only right after Skip, which has already advanced the reader.
                     bool skipped = false;;
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        // Marks the end of this or element.
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                               // Elements under any of these names become children in document
                               // order.
                               case "abstractFilter":
                                   case "allbitsFilter":
                                   case "andFilter":
                                   case "anybitFilter":
                                   case "bwFilter":
                                   case "eqFilter":
                                   case "geFilter":
                                   case "gtFilter":
                                   case "leFilter":
                                   case "ltFilter":
                                   case "neFilter":
                                   case "notFilter":
                                   case "orFilter":
                                   case "wcardFilter":
                              
                       // The child reads its own subtree, using the same handle as this filter.
                       AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                        this.child.Add(obj);
                        obj.LoadFromXml(r,Acihandle);
                        continue;
                       default:
                        // Skip advances past the unknown element, so skipped suppresses the next
                        // Read.
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is or.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "or");
                }
                /// <summary>
                /// or( followed by the children's text with flag false and ); nested composites
                /// nest their parentheses, e.g. an or inside an and gives and(or(...)).
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");
                    this.childWriteString(w,false);
                    w.Write(")");
                }
                }

          /// <summary>
          /// Leaf filter with the same layout and comma-joined value list as AnybitFilter, written
          /// under allbitsFilter and rendered as allbits(...).
          /// </summary>
          public class AllbitsFilter: AbstractFilter
         { 
                private string @class;
                private string property;
                /// <summary>
                /// Kept split; the comma-joined form exists only in XML and text output.
                /// </summary>
                private string[] value;

                public string Class
                {get{return this.@class;}set{
                    // Throws ValidationException when a data-annotation attribute on Class rejects
                    // the value; LoadFromXml bypasses this by assigning the field.
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Class" });
                    this.@class=value;}}

                public string Property
                {get{return this.property;}set{
                    // The same validation, for the Property member.
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Property" });
                    this.property=value;}}

                /// <summary>
                /// Stores the caller's array without validation or copying.
                /// </summary>
                public string[] Value
                {get{return this.value;}set{
                    this.value=value;}}
                /// <summary>
                /// Default tag allbitsFilter.
                /// </summary>
                public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "allbitsFilter",option);}
                 /// <summary>
                 /// Attributes class, property and value, then the children, then the end tag.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 w.WriteAttributeString("class", this.@class);
                 w.WriteAttributeString("property", this.property);
                 // A null Value makes String.Join throw, and entries containing commas do not
                 // survive a round trip, as with AnybitFilter.
                 w.WriteAttributeString("value", String.Join(",",this.value));
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Reads the three attributes, then skips any nested elements until its own end
                 /// tag.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        case "class":
                            this.@class = r.Value;
                            break;
                         case "property":
                            this.property = r.Value;
                            break;
                         case "value":
                            // Split on ',' keeps empty entries, so an empty attribute gives one
                            // empty string.
                            this.value = r.Value.Split(',');
                            break;
                        default:
                               break;
                            }
                        }
                         if(isEmpty)
                        { 
                             return;
                        }
                     bool skipped = false;;
                    // With no accepted child names, every nested element goes to Skip.
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                          default:
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is allbits.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "allbits");
                }
                /// <summary>
                /// Same layout as AnybitFilter: for Class x, Property y and Value {"2","8"}, the
                /// output starts allbits(x.y,"2,8" before the children's text and ).
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");w.Write(this.@class);
w.Write(".");w.Write(this.property);
w.Write(",");
                    w.Write("\"" + (String.Join(",",this.value)) + "\"");
                    this.childWriteString(w,true);
                    w.Write(")");
                }
                }

        /// <summary>
        /// Leaf filter with two bounds, each stored and written as its own attribute, so unlike the
        /// list filters there is no comma splitting.
        /// </summary>
        public class BwFilter: AbstractFilter
         { 
                /// <summary>
                /// Holds the class part of class.property.
                /// </summary>
                private string @class;
                /// <summary>
                /// First of the two bounds; kept as a string with no parsing or ordering check
                /// against secondValue.
                /// </summary>
                private string firstValue;
                private string property;
                private string secondValue;

                public string Class
                {get{return this.@class;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Class" });
                    this.@class=value;}}

                public string FirstValue
                {get{return this.firstValue;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "FirstValue" });
                    this.firstValue=value;}}

                public string Property
                {get{return this.property;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Property" });
                    this.property=value;}}

                public string SecondValue
                {get{return this.secondValue;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "SecondValue" });
                    this.secondValue=value;}}
                /// <summary>
                /// Default tag bwFilter.
                /// </summary>
                public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "bwFilter",option);}
                 /// <summary>
                 /// Writes attributes in the order class, firstValue, property, secondValue;
                 /// readers match them by name, so this order does not matter to LoadFromXml.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 w.WriteAttributeString("class", this.@class);
                 w.WriteAttributeString("firstValue", this.firstValue);
                 w.WriteAttributeString("property", this.property);
                 w.WriteAttributeString("secondValue", this.secondValue);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Matches four attribute names and ignores the rest; a missing attribute leaves
                 /// the field at its previous value, which is null on a new object.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        case "class":
                            this.@class = r.Value;
                            break;
                         case "firstValue":
                            this.firstValue = r.Value;
                            break;
                         case "property":
                            this.property = r.Value;
                            break;
                         case "secondValue":
                            this.secondValue = r.Value;
                            break;
                        default:
                               break;
                            }
                        }
                         if(isEmpty)
                        { 
                             return;
                        }
                     bool skipped = false;;
                    // Nested elements are all skipped until this filter's end tag.
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                          default:
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is bw.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "bw");
                }
                /// <summary>
                /// Each bound is quoted on its own: Class x, Property y, FirstValue 1 and
                /// SecondValue 9 give bw(x.y,"1","9" before the children's text and ).
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");w.Write(this.@class);
w.Write(".");w.Write(this.property);
w.Write(",");
                    w.Write("\"" + ( this.firstValue )+ "\"");
w.Write(",");
                    w.Write("\"" + ( this.secondValue )+ "\"");
                    this.childWriteString(w,true);
                    w.Write(")");
                }
                }

         /// <summary>
         /// Leaf filter comparing one property against a single value, kept as one string; unlike
         /// the list filters, this value setter is validated.
         /// </summary>
         public class EqFilter: AbstractFilter
         { 
                /// <summary>
                /// The class part of class.property in the text form.
                /// </summary>
                private string @class;
                private string property;
                /// <summary>
                /// A single string, so commas are kept as they are rather than splitting into
                /// entries.
                /// </summary>
                private string value;

                public string Class
                {get{return this.@class;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Class" });
                    this.@class=value;}}

                public string Property
                {get{return this.property;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Property" });
                    this.property=value;}}

                public string Value
                {get{return this.value;}set{
                    // Value is checked by ValidateProperty like the other two members.
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Value" });
                    this.value=value;}}
                /// <summary>
                /// Default tag eqFilter.
                /// </summary>
                public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "eqFilter",option);}
                 /// <summary>
                 /// Attributes class, property and value, then the children, then the end tag.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 w.WriteAttributeString("class", this.@class);
                 w.WriteAttributeString("property", this.property);
                 w.WriteAttributeString("value", this.value);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Reads three attributes by name; anything nested is skipped.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        case "class":
                            this.@class = r.Value;
                            break;
                         case "property":
                            this.property = r.Value;
                            break;
                         case "value":
                            // Copied as is; no split, unlike anybit and allbits.
                            this.value = r.Value;
                            break;
                        default:
                               break;
                            }
                        }
                         if(isEmpty)
                        { 
                             return;
                        }
                     bool skipped = false;;
                    // The loop ends at this filter's end tag after skipping any nested elements.
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                          default:
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is eq.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "eq");
                }
                /// <summary>
                /// For Class x, Property y and Value 5, the output starts eq(x.y,"5" and then
                /// carries the children's text and ).
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");w.Write(this.@class);
w.Write(".");w.Write(this.property);
w.Write(",");
                    w.Write("\"" + ( this.value )+ "\"");
                    this.childWriteString(w,true);
                    w.Write(")");
                }
                }

        /// <summary>
        /// Same layout as EqFilter, with tag geFilter and text name ge.
        /// </summary>
        public class GeFilter: AbstractFilter
         { 
                /// <summary>
                /// The @ lets the keyword class serve as a field name.
                /// </summary>
                private string @class;
                private string property;
                private string value;

                public string Class
                {get{return this.@class;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Class" });
                    this.@class=value;}}

                public string Property
                {get{return this.property;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Property" });
                    this.property=value;}}

                public string Value
                {get{return this.value;}set{
                    // Validated against annotations on Value before assignment.
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Value" });
                    this.value=value;}}
                /// <summary>
                /// Default tag geFilter.
                /// </summary>
                public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "geFilter",option);}
                 /// <summary>
                 /// The same attribute order as EqFilter, followed by the children.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 w.WriteAttributeString("class", this.@class);
                 w.WriteAttributeString("property", this.property);
                 w.WriteAttributeString("value", this.value);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Three attributes by name; nested elements are skipped.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        case "class":
                            this.@class = r.Value;
                            break;
                         case "property":
                            this.property = r.Value;
                            break;
                         case "value":
                            // Stored as text; nothing here parses or compares it.
                            this.value = r.Value;
                            break;
                        default:
                               break;
                            }
                        }
                         if(isEmpty)
                        { 
                             return;
                        }
                     bool skipped = false;;
                    // Reads until this filter's own end tag.
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                          default:
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is ge.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "ge");
                }
                /// <summary>
                /// Class x, Property y and Value 3 give ge(x.y,"3" followed by the children's text
                /// and ).
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");w.Write(this.@class);
w.Write(".");w.Write(this.property);
w.Write(",");
                    w.Write("\"" + ( this.value )+ "\"");
                    this.childWriteString(w,true);
                    w.Write(")");
                }
                }

         /// <summary>
         /// Same layout as EqFilter, with tag gtFilter and text name gt.
         /// </summary>
         public class GtFilter: AbstractFilter
         { 
                /// <summary>
                /// Written as the class attribute and as the part before the dot in text.
                /// </summary>
                private string @class;
                private string property;
                private string value;

                public string Class
                {get{return this.@class;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Class" });
                    this.@class=value;}}

                public string Property
                {get{return this.property;}set{
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Property" });
                    this.property=value;}}

                public string Value
                {get{return this.value;}set{
                    // Validated before assignment, as in EqFilter.
                    System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Value" });
                    this.value=value;}}
                /// <summary>
                /// Default tag gtFilter.
                /// </summary>
                public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
                 {WriteXml(w, "gtFilter",option);}
                 /// <summary>
                 /// Class, property and value attributes, then the children, then the end tag.
                 /// </summary>
                 public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All)
                 {
                 w.WriteStartElement(localName);
                 w.WriteAttributeString("class", this.@class);
                 w.WriteAttributeString("property", this.property);
                 w.WriteAttributeString("value", this.value);
                 this.childWriteXml(w,option);
                 w.WriteEndElement();
                 }
                 /// <summary>
                 /// Same reading rules as the other single-value leaves.
                 /// </summary>
                 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
                 {
                     bool isEmpty=r.IsEmptyElement;
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()){
                        switch(r.Name)
                            {
                        case "class":
                            this.@class = r.Value;
                            break;
                         case "property":
                            this.property = r.Value;
                            break;
                         case "value":
                            // Kept as the raw attribute text.
                            this.value = r.Value;
                            break;
                        default:
                               break;
                            }
                        }
                         if(isEmpty)
                        { 
                             return;
                        }
                     bool skipped = false;;
                    // Nested elements are skipped, and the loop exits on this filter's end tag.
                    while (skipped|| r.Read())
                    {
                        skipped = false;
                        switch(r.NodeType)
                        {
                        case XmlNodeType.EndElement:
                            return;
                        case XmlNodeType.Element:
                        switch (r.Name)
                            {
                          default:
                        r.Skip();
                        skipped = true;
                        break;
                        }
                        break;
                        }
                     }
                  }
                /// <summary>
                /// The text name for this type is gt.
                /// </summary>
                public override void WriteString(StringWriter w)
                {
                    this.WriteString(w, "gt");
                }
                /// <summary>
                /// Class x, Property y and Value 7 give gt(x.y,"7" before the children's text and
                /// the closing parenthesis.
                /// </summary>
                public override void WriteString(StringWriter w, String localName)
                {
                    w.Write(localName +"(");w.Write(this.@class);
w.Write(".");w.Write(this.property);
w.Write(",");
                    w.Write("\"" + ( this.value )+ "\"");
                    this.childWriteString(w,true);
                    w.Write(")");
                }
                }
}
