/*
 * Declares an empty marker attribute with no members or usage restrictions.
 */
using System;

namespace LANVEVEX.Attributes
{
    public class GeneratorExcludeAttribute : Attribute
    {
    }
}
