// Stand-in for the info toast (InfoToastComponent).
public class InfoToastComponent : GenericMonoSingleton<InfoToastComponent>
{
    public void SetToastInfoText(string text) => StandIn.Called(this, nameof(SetToastInfoText), new object[] { text });
}
