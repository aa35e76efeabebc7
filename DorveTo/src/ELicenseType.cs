/// <summary>
/// The kinds of license key. Each value is the character code a key of that kind starts with.
/// </summary>
public enum ELicenseType
{
    Activation = 'A',
    PermanentCloudActivation = 'C',
    EvaluationGeneric = 'E',
    PermanentFloatingActivation = 'F',
    PermanentGeneric = 'G',
    TrialCloudActivation = 'K',
    TrialFloatingActivation = 'L',
    PermanentComputerName = 'N',
    PermanentActivation = 'P',
    TrialActivation = 'R',
    SubscriptionActivation = 'S',
    Trial = 'T',
    SubscriptionCloudActivation = 'U',
    SubscriptionFloatingActivation = 'V'
}
