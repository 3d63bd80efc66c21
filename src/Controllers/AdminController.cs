/*
 * Handles the admin side: login against the Admins table, listing users, viewing one user's posts,
 * and deleting users or posts through the controller's DataBaseEntities context. A successful
 * login stores the matched Admin in Session["admin"], and ShowID, DeleteUser, Delete and Admin1
 * redirect to Index while that entry is null. ShowID stores the chosen user in Session["user"],
 * which Delete reads back to rebuild the post list, so Delete depends on ShowID having run earlier
 * in the same session.
 */
using EAD_2.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace EAD_2.Controllers
{
    public class AdminController : Controller
    {

        /// <summary>
        /// Each controller instance creates its own context, and every change is persisted through
        /// its SaveChanges call.
        /// </summary>
        public DataBaseEntities ctx = new DataBaseEntities();
        public int id = 10;
        // GET: Admin
      
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Validate(Admin a)
        {
            Admin l;
            try
            {
                // First throws when no admin matches both email and password, so a failed login
                // goes to the catch and back to Index.
                l = ctx.Admins.First(x => x.Email == a.Email && x.Password == a.Password);
                Session["admin"] = l;
            }
            catch (Exception me)
            {
                return RedirectToAction("Index");

            }
            id = a.Id;
            if (l != null)
            {
                Session["admin"] = l;
                return RedirectToAction("Admin1");
            }
            Session["admin"] = l;
            return RedirectToAction("Index");
        }
        public ActionResult Inside()
        {
            return View();
        }
        public ActionResult ShowID(int Id)
        {
            if (Session["admin"] == null) return RedirectToAction("Index");
            User user = ctx.Users.FirstOrDefault(x => x.UserID == Id);
            Session["user"] = user;
            // Posts belong to a user when User_Id equals UserID; the User1 view receives them
            // through ViewBag.List.
            ViewBag.List = ctx.Posts.Where(x => x.User_Id==(user.UserID)).ToList();
            return View("User1");
        }
        public ActionResult DeleteUser(int Id)
        {
            if (Session["admin"] == null) return RedirectToAction("Index");
            User u = ctx.Users.FirstOrDefault(x => x.UserID == Id);
            Session["user"] = u;
            ctx.Users.Remove(u);
            ctx.SaveChanges();
            return RedirectToAction("Admin1");
        }
        public ActionResult User1()
        {
            return View();
        }
        public ActionResult Delete(int id)
        {
            if (Session["admin"] == null) return RedirectToAction("Index");
            // First throws if no post has this id, so the removal and save are reached only for an
            // existing post.
            Post p = ctx.Posts.First(x => x.Id == id);
            ctx.Posts.Remove(p);
            ctx.SaveChanges();
            // This user comes from Session["user"], set by ShowID or DeleteUser, and its remaining
            // posts are reloaded after the deletion.
            User user = (User)Session["user"];
            ViewBag.List = ctx.Posts.Where(x => x.User_Id == (user.UserID)).ToList();
            return View("User1");
        }

        public ActionResult Signout()
        {
            // Clearing the entry makes the guarded actions redirect to Index again until the next
            // login.
            Session["admin"] = null;
            return RedirectToAction("Index","Home");
        }
        public ActionResult Admin1()
        {
            if (Session["admin"] == null) return RedirectToAction("Index");

            ViewBag.list = ctx.Users.ToList();
            return View();
        }
    }
}
