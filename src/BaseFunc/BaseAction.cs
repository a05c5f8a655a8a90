/*
 * Base action: IsDone is always false and Step does nothing. Clone returns a new base action.
 */
namespace BaseFunc {
public class BaseAction {
    public BaseAction () {
    }
    public virtual bool IsDone () {
        return false;
    }
    public virtual void Step () {
    }
    public virtual BaseAction Clone () {
        return new BaseAction ();
    }
}
}
