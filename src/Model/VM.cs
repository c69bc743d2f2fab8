/*
 * VM holds just a name, and VMCollection is a plain list of VM.
 */
using System.Collections.Generic;

namespace SELRATRO.Model
{
    public class VM
    {
        public string Name { get; set; }
    }
}

namespace SELRATRO.Model.Supporting
{
    public class VMCollection : List<VM>
    {
    }
}
