/*
 * Serves the user side: registration with an email check, login, contact messages, and posting a
 * status with optional uploaded files. Validate stores the matched user's UserID in
 * Session["UserID"], and Save unboxes that entry back to int, so Save needs a prior login in the
 * same session. Save writes uploaded files under ~/FFiles and records a file name on a single new
 * Post. CheckUserEmail answers with a JSON boolean saying whether an email is already registered.
 */
using EAD_2.Models;
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
namespace EAD_2.Controllers
{
    public class HomeController : Controller
    {
        public int id = 4;
        public DataBaseEntities mde = new DataBaseEntities();

        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Save()
        {
            Post p = new Post();
            // Unboxing to int throws if Session["UserID"] was never set, so Save works only after
            // Validate has succeeded.
            id = (int)Session["UserID"];


            // getting all file ( in this case one file at a time) uploaded  at a time in Request Object

            for (int i = 0; i < Request.Files.Count; ++i)
            {
                // getting file object at ith position
                HttpPostedFileBase file = Request.Files[i];
                // Empty file inputs are skipped, so they neither change File_Id nor write an empty
                // file.
                if (file == null || file.ContentLength == 0)
                {
                    continue;
                }

                // File can be saved to a physical file system location by calling SaveAs Method
                p.File_Id = Path.GetFileName(file.FileName);
                // With several files each one is saved, but File_Id keeps only the last name:
                // uploading a.jpg then b.png leaves File_Id as b.png.
                file.SaveAs(Server.MapPath("~/FFiles/" + p.File_Id));

            }

            // The status text is read from the request value named message, whether or not a file
            // was uploaded.
            p.Status = Request["message"];
            p.User_Id = id;
            mde.Posts.Add(p);
            mde.SaveChanges();
            // The poster's first name and the full list of that user's posts, including the new
            // one, feed the Save view.
            ViewBag.Name = mde.Users.First(x => x.UserID == id).FirstName;
            return View(mde.Posts.Where(x => x.User_Id == id).ToList());
        }
        public ActionResult User1()
        {
            ViewBag.Name = "";
            return View();
        }
        public ActionResult User2()

        {
            return View();
        }

        public ActionResult Validate(User u)
        {
            User l;
            try
            {
                // First throws when no user matches both email and password, sending the request
                // to the catch instead.
                l = mde.Users.First(x => x.Email == u.Email && x.Password == u.Password);
            }
            catch (Exception me)
            {
                return RedirectToAction("");

            }
            // This stored UserID is what Save later reads to attribute new posts.
            Session["UserID"] = l.UserID;
            return RedirectToAction("User1");

        }
        public ActionResult Inserted(User u)

        {
            // Registration is refused with the Already view when any user already has exactly this
            // email.
            var p = mde.Users.FirstOrDefault(x => x.Email == u.Email);
            if (p == null)
            {
                mde.Users.Add(u);
                mde.SaveChanges();
                return View();

            }
            return View("Already");


        }
        public ActionResult SignI()

        {
            return View();
        }
        public ActionResult ContactUS()
        {
            return View();
        }

        public ActionResult Add(Contact c)
        {
            mde.Contacts.Add(c);
            mde.SaveChanges();
            return View();
        }
        /// <summary>
        /// Returns true when the email exists and false otherwise; AllowGet permits this JSON
        /// result to answer a GET request.
        /// </summary>
        public ActionResult CheckUserEmail(string Email)
        {
            User u = mde.Users.FirstOrDefault(x => x.Email == Email);
            if (u == null)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(true, JsonRequestBehavior.AllowGet);
            }
        }

    }
}
