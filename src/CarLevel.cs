public class CarLevel
{
}
