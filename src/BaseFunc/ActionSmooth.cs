/*
 * Adds a protected Transform target for subclasses; inherits IsDone returning false.
 */
using UnityEngine;

namespace BaseFunc {
public class ActionSmooth : BaseAction {
    protected Transform target = null;
    public ActionSmooth () {
    }
}
}
