/*
 * Contract for a handler that receives untyped stream message objects and a game reference.
 */
using garvoVo.BaseLogic.BaseModel;

namespace garvoVo.BaseLogic.garvoVoMessaging  {
    public interface IReloadMessageManager  {

        void HandleMessage(object concreteStreamMessage);
        void SetGame(IBaseGameBase game);

    }
}
