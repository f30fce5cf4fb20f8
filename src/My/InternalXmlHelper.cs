/*
 * Static helpers over LINQ to XML read or write the value or an attribute of the first element in
 * a sequence or of a single element, build attributes, and strip namespace declarations from
 * elements. CreateNamespaceAttribute tags each declaration it builds with its XNamespace as an
 * annotation, and RemoveNamespaceAttributes acts only on declarations that carry that tag. The
 * RemoveNamespaceAttributes overloads route an object, a sequence or a single element to the
 * element overload. That overload removes declarations already in scope or already in a
 * caller-owned list with the same namespace, and moves any whose prefix is in neither into that
 * list.
 */
using Linq = System.Xml.Linq;

namespace WindowsApplication1.My {
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed partial class InternalXmlHelper {

        /// <summary>
        /// The private constructor keeps this static-only class from being instantiated.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private InternalXmlHelper() {
        }
        
        /// <summary>
        /// Returns the Value of the first element only, or null when the sequence is empty; later
        /// elements are never read.
        /// </summary>
        public static string get_Value(System.Collections.Generic.IEnumerable<Linq.XElement> source) {
            foreach (Linq.XElement item in source) {
                return item.Value;
            }
            return null;
        }
        
        /// <summary>
        /// Sets the first element's Value and stops; an empty sequence changes nothing.
        /// </summary>
        public static void set_Value(System.Collections.Generic.IEnumerable<Linq.XElement> source, string value) {
            foreach (Linq.XElement item in source) {
                item.Value = value;
                break;
            }
        }
        
        /// <summary>
        /// Reads the named attribute of the first element; the string conversion gives null when
        /// that attribute is missing, and an empty sequence also gives null.
        /// </summary>
        public static string get_AttributeValue(System.Collections.Generic.IEnumerable<Linq.XElement> source, Linq.XName name) {
            foreach (Linq.XElement item in source) {
                return ((string)(item.Attribute(name)));
            }
            return null;
        }
        
        /// <summary>
        /// Only the first element is changed, and a null value removes the attribute, as
        /// XElement.SetAttributeValue does.
        /// </summary>
        public static void set_AttributeValue(System.Collections.Generic.IEnumerable<Linq.XElement> source, Linq.XName name, string value) {
            foreach (Linq.XElement item in source) {
                item.SetAttributeValue(name, value);
                break;
            }
        }

        public static string get_AttributeValue(Linq.XElement source, Linq.XName name) {
            return ((string)(source.Attribute(name)));
        }
        
        public static void set_AttributeValue(Linq.XElement source, Linq.XName name, string value) {
            source.SetAttributeValue(name, value);
        }

        /// <summary>
        /// A null value yields no attribute at all, and null passed as element content is ignored
        /// by LINQ to XML, so the attribute is simply left out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Linq.XAttribute CreateAttribute(Linq.XName name, object value) {
            if ((value == null)) {
                return null;
            }
            return new Linq.XAttribute(name, value);
        }
        
        /// <summary>
        /// The XNamespace annotation marks the attribute as one built here;
        /// RemoveNamespaceAttributes only acts on declarations that carry it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Linq.XAttribute CreateNamespaceAttribute(Linq.XName name, Linq.XNamespace ns) {
            Linq.XAttribute attribute = new Linq.XAttribute(name, ns.NamespaceName);
            attribute.AddAnnotation(ns);
            return attribute;
        }
        
        /// <summary>
        /// Dispatches on runtime type: an XElement goes to the element overload, any other
        /// IEnumerable to the sequence overload, and null or anything else comes back unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(string[] inScopePrefixes, Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<Linq.XAttribute> attributes, object obj) {
            if ((obj != null)) {
                Linq.XElement elem = obj as Linq.XElement;
                if ((elem != null)) {
                    return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, elem);
                }
                System.Collections.IEnumerable objs = obj as System.Collections.IEnumerable;
                if ((objs != null)) {
                    return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, objs);
                }
            }
            return obj;
        }
        
        /// <summary>
        /// A sequence of elements comes back with each element processed; any other sequence comes
        /// back with its elements processed and its other items unchanged. Null is returned as it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.IEnumerable RemoveNamespaceAttributes(string[] inScopePrefixes, Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<Linq.XAttribute> attributes, System.Collections.IEnumerable obj) {
            if ((obj != null)) {
                RemoveNamespaceAttributesClosure closure = new RemoveNamespaceAttributesClosure(inScopePrefixes, inScopeNs, attributes);
                System.Collections.Generic.IEnumerable<Linq.XElement> elems = obj as System.Collections.Generic.IEnumerable<Linq.XElement>;
                if ((elems != null)) {
                    // Select is lazy, so no element is processed and nothing is added to
                    // attributes until the result is enumerated; enumerating it again processes
                    // the elements again.
                    return System.Linq.Enumerable.Select(elems, closure.ProcessXElement);
                }
                return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(obj), closure.ProcessObject);
            }
            return obj;
        }
        
        /// <summary>
        /// Changes e in place and returns it, and null comes back as null. For each annotated
        /// declaration, the first matching in-scope prefix decides: the same namespace removes it,
        /// another namespace keeps it. With no in-scope match, the attributes list is checked the
        /// same way, and a declaration matching neither is removed and appended to the list. For
        /// example, with an empty list, xmlns:p for N on a first element moves into the list, and
        /// the same declaration on a later element is then only removed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Linq.XElement RemoveNamespaceAttributes(string[] inScopePrefixes, Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<Linq.XAttribute> attributes, Linq.XElement e) {
            if ((e != null)) {
                Linq.XAttribute a = e.FirstAttribute;
                while ((a != null)) {
                    Linq.XAttribute cur = a;
                    // The next attribute is read before cur may be removed, because a removed
                    // attribute is detached from e and no longer leads to its siblings.
                    a = a.NextAttribute;
                    if (cur.IsNamespaceDeclaration) {
                        // Declarations without this annotation are left on the element untouched.
                        Linq.XNamespace ns = cur.Annotation<Linq.XNamespace>();
                        string declaredPrefix = cur.Name.LocalName;
                        if ((ns != null)) {
                            if (((inScopePrefixes != null) 
                                        && (inScopeNs != null))) {
                                // inScopeNs is indexed in step with inScopePrefixes, so it must be
                                // at least as long.
                                for (int i = 0; i < inScopePrefixes.Length; i++) {
                                    string currentPrefix = inScopePrefixes[i];
                                    Linq.XNamespace currentNs = inScopeNs[i];
                                    if (declaredPrefix.Equals(currentPrefix)) {
                                        // XNamespace objects are atomized, so == holds for equal
                                        // namespace names.
                                        if ((ns == currentNs)) {
                                            cur.Remove();
                                        }
                                        // Setting cur to null marks the declaration as handled, so
                                        // the later checks skip it.
                                        cur = null;
                                        break;
                                    }
                                }
                            }
                            if ((cur != null)) {
                                if ((attributes != null)) {
                                    for (int i = 0; i < attributes.Count; i++) {
                                        Linq.XAttribute attr = attributes[i];
                                        string attributeName = attr.Name.LocalName;
                                        Linq.XNamespace attributeNs = attr.Annotation<Linq.XNamespace>();
                                        // Only list entries carrying a namespace annotation are
                                        // compared, and their local name is taken as the declared
                                        // prefix.
                                        if ((attributeNs != null)) {
                                            if (declaredPrefix.Equals(attributeName)) {
                                                if ((ns == attributeNs)) {
                                                    cur.Remove();
                                                }
                                                cur = null;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // A declaration new to both the scope and the list is removed from
                                // e and recorded in the list, so later elements with the same
                                // prefix and namespace lose theirs.
                                if ((cur != null)) {
                                    cur.Remove();
                                    attributes.Add(cur);
                                }
                            }
                        }
                    }
                }
            }
            return e;
        }
        
        /// <summary>
        /// Closure
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private sealed class RemoveNamespaceAttributesClosure {

            /// <summary>
            /// These fields hold the three arguments so that one instance method can serve as the
            /// Select delegate for every item.
            /// </summary>
            private readonly string[] m_inScopePrefixes;

            private readonly Linq.XNamespace[] m_inScopeNs;

            private readonly System.Collections.Generic.List<Linq.XAttribute> m_attributes;
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(string[] inScopePrefixes, Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<Linq.XAttribute> attributes) {
                this.m_inScopePrefixes = inScopePrefixes;
                this.m_inScopeNs = inScopeNs;
                this.m_attributes = attributes;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal Linq.XElement ProcessXElement(Linq.XElement elem) {
                return InternalXmlHelper.RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, elem);
            }
            
            /// <summary>
            /// Items that are not elements pass through unchanged.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal object ProcessObject(object obj) {
                Linq.XElement tempElem = obj as Linq.XElement;
                if ((tempElem != null)) {
                    return InternalXmlHelper.RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, tempElem);
                }
                return obj;
            }
        }
    }
}
