/*
 * Shows a DevExpress waiting indicator over a WinForms control while work runs, either on a
 * background task or on the UI thread. All animation goes through one lazily created
 * TransitionManager per WorkingIndicator instance, and a shared instance is available through
 * Current. Execute and LongOperationOnUI wrap the caller's action with StartAnimation and
 * StopAnimation calls passed through the control's UIThread extension, and both stop the indicator
 * before rethrowing when the action throws. The StartAnimation overloads chain down to
 * StartAnimator, which picks indicator properties by animator type. When no description is given,
 * one is drawn at random from the static Messages list.
 */
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using AlreLor.Extensions;
using static AlreLor.CommonServiceProviders;

namespace AlreLor.WinForms
{
    /// <summary>
    /// Holds the transition manager and delay setting that the animation methods use; callers can
    /// share Current or create their own instances.
    /// </summary>
    public class WorkingIndicator
    {
        /// <summary>
        /// The true argument makes the Lazy thread-safe, so concurrent first reads of Current still
        /// build a single instance, using the public parameterless constructor.
        /// </summary>
        private static Lazy<WorkingIndicator> m_SingletonObject = new Lazy<WorkingIndicator>(true);
        /// <summary>
        /// Lazy here means no TransitionManager is built until the first start or stop call, or the
        /// first read of the TransitionManager property.
        /// </summary>
        private Lazy<TransitionManager> m_TransitionManager;
        private int _DefaultDelay;

        public WorkingIndicator()
        {
            // Each instance gets its own manager, so StopAnimation on one instance does not affect
            // an indicator started by another.
            m_TransitionManager = new Lazy<TransitionManager>(true);
            // Goes through the property setter rather than the backing field; nothing else in this
            // class reads the value.
            DefaultDelay = 1500;
        }

        /// <summary>
        /// The shared instance, created on first read and the same object for every later read.
        /// </summary>
        public static WorkingIndicator Current
        {
            get { return m_SingletonObject.Value; }
        }
        /// <summary>
        /// Reading this property creates the manager if it does not exist yet.
        /// </summary>
        public TransitionManager TransitionManager
        {
            get { return m_TransitionManager.Value; }
        }
        /// <summary>
        /// <para>The default delay before the waiting animator is displayed.</para>
        /// <para>The default is 1500 milliseconds.</para>
        /// </summary>

        public int DefaultDelay
        {
            get { return _DefaultDelay; }
            set { _DefaultDelay = value; }
        }

        /// <summary>
        /// When onUiThread is true the action runs through owner.UIThread and no animation is
        /// started. Otherwise the animation is started, the action runs on the thread pool and is
        /// awaited, and then the animation is stopped. In both paths a throw from the action stops
        /// the animation (when bShowAnimation is set) and is rethrown with throw, which keeps the
        /// original stack trace.
        /// </summary>
        public async Task Execute(Control owner, bool onUiThread, Action actionInTask, bool bShowAnimation = true)
        {
            // Both arguments are checked before any UI work, so a null argument never leaves an
            // indicator running.
            if (owner == null)
            {
                throw new ArgumentNullException(nameof(owner));
            }

            if (actionInTask == null)
            {
                throw new ArgumentNullException(nameof(actionInTask));
            }

            if (onUiThread)
            {
                try
                {
                    // The action runs to completion inside this call, so the returned Task has
                    // already finished by the time the caller gets it.
                    owner.UIThread(() => actionInTask());
                    if (bShowAnimation)
                        owner.UIThread(() => StopAnimation());
                }
                catch (Exception ex)
                {
                    if (bShowAnimation)
                        owner.UIThread(() => StopAnimation());
                    throw;
                }
                // Returning here keeps the UI-thread path from also running the action on a
                // background task.
                return;
            }

            try
            {
                // The animation is started before Task.Run so it is already on the control while
                // the action runs.
                if (bShowAnimation)
                    owner.UIThread(() => StartAnimation(owner));
                // Task.Run moves the action off the UI thread, and awaiting it surfaces any
                // exception from the action here, where the catch below can stop the animation.
                await Task.Run(actionInTask);
                // Stopping also goes through owner.UIThread because the code after the await may
                // not resume on the UI thread.
                if (bShowAnimation)
                    owner.UIThread(() => StopAnimation());
            }
            catch (Exception ex)
            {
                if (bShowAnimation)
                    owner.UIThread(() => StopAnimation());
                throw;
            }
        }

        /// <summary>
        /// Unlike Execute, this method does not check its arguments, does not use a background task
        /// and always shows the animation; start, action and stop each go through control.UIThread
        /// in that order.
        /// </summary>
        public void LongOperationOnUI(Action Action, Control control)
        {
            try
            {
                control.UIThread(() => StartAnimation(control));
                control.UIThread(() => Action());
                control.UIThread(() => StopAnimation());
            }
            catch (Exception ex)
            {
                // Stops the indicator whether the start or the action threw, then rethrows the
                // original exception unchanged.
                control.UIThread(() => StopAnimation());
                throw;
            }
        }

        /// <summary>
        /// Always uses the Ring animator and this instance's TransitionManager.
        /// </summary>
        public void StartAnimation(Control control, string Caption, string Description)
        {
            StartAnimator(control, TransitionManager, WaitingAnimatorType.Ring, Caption, Description);
        }

        public void StartAnimation(Control control, string Caption)
        {
            // The description is a randomly picked entry from Messages, passed through
            // WordWrap(30) before being shown, so the text changes from call to call.
            StartAnimation(control, Caption, Messages[RandomNumberGeneretor.Next(0, Messages.Count() - 1)].WordWrap(30));
        }

        public void StartAnimation(Control control)
        {
            // Supplies a fixed caption, so a call with just a control ends up with that caption, a
            // random message and the Ring animator.
            StartAnimation(control, "Working on it.");
        }

        /// <summary>
        /// Takes the manager as a parameter rather than using the property, so callers can start an
        /// indicator on any TransitionManager, not only this instance's. Line, Ring and Bar each
        /// get their own properties type centered on the control; any other type falls to the
        /// default case.
        /// </summary>
        public void StartAnimator(Control control, TransitionManager transitionManager, WaitingAnimatorType AnimationType, string Caption, string Description)
        {
            switch (AnimationType)
            {
                case WaitingAnimatorType.Line:
                    {
                        transitionManager.StartWaitingIndicator(control, new LineWaitingIndicatorProperties() { ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter, Caption = Caption, Description = Description });
                        break;
                    }

                case WaitingAnimatorType.Ring:
                    {
                        transitionManager.StartWaitingIndicator(control, new RingWaitingIndicatorProperties() { ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter, Caption = Caption, Description = Description });
                        break;
                    }

                case WaitingAnimatorType.Bar:
                    {
                        transitionManager.StartWaitingIndicator(control, new BarWaitingIndicatorProperties() { ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter, Caption = Caption, Description = Description });
                        break;
                    }

                default:
                    {
                        // This branch uses the base properties type and sets no ContentAlignment,
                        // so its placement is left to DevExpress's default.
                        transitionManager.StartWaitingIndicator(control, new WaitingIndicatorProperties() { Caption = Caption, Description = Description });
                        break;
                    }
            }
        }

        /// <summary>
        /// Takes no control: it stops whatever waiting indicator this instance's TransitionManager
        /// is showing. Execute and LongOperationOnUI call it both after success and on failure.
        /// </summary>
        public void StopAnimation()
        {
            TransitionManager.StopWaitingIndicator();
        }

        /// <summary>
        /// Returns the static array itself rather than a copy, so a change to an element made
        /// through this property is seen by every later caller and by every instance.
        /// </summary>
        public static string[] Messages
        {
            get { return _Messages; }
        }

        /// <summary>
        /// Candidate descriptions for the indicator; StartAnimation(control, caption) picks one by
        /// random index, so an entry listed twice is picked more often than the others.
        /// </summary>
        private static string[] _Messages = new[] { "Buy a license or two. We need to eat!", "Fun fact: Free software is paid by someone else", "Sing a song. Be loud.", "Reticulating splines...", "Generating witty dialog...", "Swapping time and space...", "Spinning violently around the y-axis...", "Tokenizing real life...", "Bending the spoon...", "Filtering morale...", "Don't think of purple hippos...", "We need a new fuse...", "Have a good day.", "Upgrading Windows, your PC will restart several times. Sit back and relax. No, I'm just kidding, be intense ;)", "640K ought to be enough for anybody", "The architects are still drafting", "The bits are breeding", "We're building the buildings as fast as we can", "Would you prefer chicken, steak, or tofu?", "(Pay no attention to the man behind the curtain)", "...and enjoy the elevator music...", "Please wait while the little elves draw your map", "Don't worry - a few bits tried to escape, but we caught them", "Would you like fries with that?", "Checking the gravitational constant in your locale...", "Go ahead -- hold your breath!", "...at least you're not on hold...", "Hum something loud while others stare", "You're not in Kansas any more", "The PC is powered by a lemon and two electrodes.", "Please wait while a larger software vendor in Seattle takes over the world", "We're testing your patience", "As if you had any other choice", "Follow the white rabbit", "Why don't you order a sandwich?", "While the satellite moves into position", "Keep calm and DotNet install", "The bits are flowing slowly today", "Dig on the 'X' for buried treasure... ARRR!", "It's still faster than you could draw it", "The last time I tried this the monkey didn't survive. Let's hope it works better this time.", "I should have had a V8 this morning.", "My other loading screen is much faster.", "Testing on Timmy... We're going to need another Timmy.", "Reconfoobling energymotron...", "(Insert quarter)", "Are we there yet?", "Have you lost weight?", "Just count to 10", "Why so serious?", "It's not you. It's me.", "Counting backwards from Infinity", "Don't panic...", "Do not run! We are your friends!", "Do you come here often?", "Warning: Don't set yourself on fire.", "We're making you a cookie.", "Creating time-loop inversion field", "Spinning the wheel of fortune...", "Loading the enchanted bunny...", "Computing chance of success", "Looking for exact change", "All your web browser are belong to us", "All I really need is a kilobit.", "I feel like I'm supposed to be loading something. . .", "What do you call 8 Hobbits? A Hobbyte.", "Should have used a compiled language...", "Is this Windows?", "Adjusting flux capacitor...", "Please wait until the sloth starts moving.", "Don't break your screen yet!", "I swear it's almost done.", "Let's take a mindfulness minute...", "Unicorns are at the end of this road, I promise.", "Listening for the sound of one hand clapping...", "Keeping all the 1's and removing all the 0's...", "Putting the icing on the cake. The cake is not a lie...", "Cleaning off the cobwebs...", "Making sure all the i's have dots...", "We are not liable for any broken screens as a result of waiting.", "We need more dilithium crystals", "Where did all the internyets go", "Connecting Neurotoxin Storage Tank...", "Granting wishes...", "Time flies when you’re having fun.", "Get some coffee and come back in ten minutes..", "Spinning the hamster…", "99 bottles of beer on the wall..", "Stay awhile and listen..", "Be careful not to step in the git-gui", "You shall not pass! yet..", "Load it and they will come", "Convincing AI not to turn evil..", "There is no spoon. Because we are not done loading it", "Your left thumb points to the right and your right thumb points to the left.", "How did you get here?", "Wait, do you smell something burning?", "Computing the secret to life, the universe, and everything.", "When nothing is going right, go left!!...", "I love my job only when I'm on vacation...", "I'm not lazy, I'm just relaxed!!", "Why are they called apartments if they are all stuck together?", "Life is Short – Talk Fast!!!!", "Optimism – is a lack of information.....", "Save water and shower together", "Whenever I find the key to success, someone changes the lock.", "I’ve got problem for your solution…..", "Where there’s a will, there’s a relative.", "Adults are just kids with money.", "I think I am, therefore, I am. I think.", "A kiss is like a fight, with mouths.", "I am free of all prejudices. I hate everyone equally.", "git happens", "May the forks be with you", "A commit a day keeps the mobs away", "This is not a joke, it's a commit.", "Constructing additional pylons...", "We are not liable for any broken screens as a result of waiting.", "Hello IT, have you tried turning it off and on again?", "If you type Google into Google you can break the Internyet", "Well, this is embarrassing.", "What is the airspeed velocity of an unladen swallow?", "Hello, IT... Have you tried forcing an unexpected reboot?", "They just toss us away like yesterday's jam.", "They're fairly regular, the beatings, yes. I'd say we're on a bi-weekly beating.", "The Elders of the Internet would never stand for it.", "Space is invisible mind dust, and stars are but wishes.", "Didn't know paint dried so quickly.", "Everything sounds the same", "I'm going to walk the dog", "I didn't choose the engineering life. The engineering life chose me.", "Dividing by zero...", "Spawn more Overlord!", "If I’m not back in five minutes, just wait longer.", "We’re going to need a bigger boat.", "Chuck N. never git push. The repo pulls before.", "Web developers do it with <style>", "I need to git pull --my-life-together", ".Net developers never RIP. They just get Garbage Collected.", "Cracking military-grade encryption...", "Simulating traveling salesman...", "Proving P=NP...", "Entangling superstrings...", "Twiddling thumbs...", "Searching for plot device...", "Trying to sort in O(n)...", "Laughing at your pictures-i mean, loading...", "Looking for sense of humor, please hold on.", "Please wait while the intern refills his coffee.", "A different error message? Finally, some progress!", "Hold on while we wrap up our git together...sorry", "Please hold on as we reheat our coffee", "Kindly hold on as we convert this bug to a feature...", "Kindly hold on as our intern quits vim...", "Winter is coming...", "Switching to the latest framework...", "Distracted by cat gifs", "Finding someone to hold my beer", "BRB, working on my side project", "TODO: Insert witty loading message", "Let's hope it's worth the wait", "Aw, snap! Not..", "Ordering 1s and 0s...", "Whatever you do, don't look behind you...", "Please wait... Consulting the manual...", "Loading funny message...", "Feel free to spin in your chair", "What the what?", "format C: .... Naaaaah ;)", "What's under there?", "Bored of slow loading spinner, buy more RAM!", "Help, I'm trapped in a loader!", "What is the difference btwn a hippo and a zippo? One is really heavy, the other is a little lighter", "Chuck Norris doesn’t wear a watch. HE decides what time it is.", "Mining some b-coins ;)", "Downloading more RAM..", "Updating to Windows ME...", "Hiding all ;'s in your code", "Alt-F4 speeds things up.", "Initializing the initializer...", "When was the last time you dusted around here?", "Optimizing the optimizer...", "Last call for the data bus! All aboard!", "Running swag sticker detection...", "When nothing is going right, go left!", "Never let a computer know you're in a hurry.", "A computer will do what you tell it to do, but that may be much different from what you had in mind.", "Unix is user-friendly. It's just very selective about who its friends are.", "Shoveling coal into the server", "Pushing pixels...", "How about this weather, eh?", "Building a wall...", "Everything in this universe is either a potato or not a potato", "The severity of your issue is always lower than you expected.", "Updating Updater...", "Debugging Debugger...", "Reading Terms and Conditions for you.", "Digested cookies being baked again.", "Live long and prosper.", "There is no cow level, but there's a goat one!", "Running with scissors...", "You may call me Steve.", "You seem like a nice person...", "Coffee at my place, tomorrow at 10A.M. - don't be late!", "Work, work...", "Patience! This is difficult, you know...", "Discovering new ways of making you wait...", "Your time is very important to us. Please wait while we ignore you...", "Time flies like an arrow; fruit flies like a banana", "Two men walked into a bar; the third ducked...", "Sooooo... Have you seen my vacation photos yet?", "Sorry we are busy catching em' all, we're done soon", "TODO: Insert elevator music", "Still faster than Windows update" };
    }
}
